/*
 * Looks up the lot that a given CFE (company code, type, series, number) is linked to and records
 * it in a lot collection owned by the caller. execute stores the inputs in fields, initialize
 * allocates the one-element buffers and the provider that pcfe033__default fills, and
 * ExecutePrivate runs the single cursor and keeps the lot fields of the matched row. With no match
 * it sets the isCFESemLote output to true. Otherwise it builds a CFE item and appends it to the
 * collection entry with the same lot code, creating that entry when none exists. Outputs are
 * copied back from fields after the run.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcfe033 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain = true makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public pcfe033( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: runs inside the caller's context. IsMain = false leaves the shared
		/// connections open at cleanup.
		/// </summary>
		public pcfe033( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_CFERcpRazSocial ,
                           string aP5_CFERcpEmail ,
                           ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP6_SDTCFE_Lote ,
                           out bool aP7_isCFESemLote )
		{
			// Inputs are copied to fields because ExecutePrivate takes no arguments. The
			// collection field refers to the caller's collection object, so items added later are
			// made to that same object.
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV25CFERcpRazSocial = aP4_CFERcpRazSocial;
			this.AV26CFERcpEmail = aP5_CFERcpEmail;
			this.AV12SDTCFE_Lote = aP6_SDTCFE_Lote;
			// Starts false; only the no-match branch of ExecutePrivate sets it to true.
			this.AV27isCFESemLote = false ;
			// initialize must run first, because it creates pr_default and the buffers that
			// ExecutePrivate reads.
			initialize();
			ExecutePrivate();
			aP6_SDTCFE_Lote=this.AV12SDTCFE_Lote;
			aP7_isCFESemLote=this.AV27isCFESemLote;
		}

		/// <summary>
		/// Works like execute but also returns the flag. The out argument goes to the
		/// aP7_isCFESemLote field, and the return reads AV27isCFESemLote, the value execute copied
		/// out.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
                              short aP1_CFETipo ,
                              string aP2_CFESerie ,
                              int aP3_CFENumero ,
                              string aP4_CFERcpRazSocial ,
                              string aP5_CFERcpEmail ,
                              ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP6_SDTCFE_Lote )
		{
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_CFERcpRazSocial, aP5_CFERcpEmail, ref aP6_SDTCFE_Lote, out aP7_isCFESemLote);
			return AV27isCFESemLote ;
		}

		/// <summary>
		/// Stores the inputs as execute does, but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate. The outputs are whatever the fields hold when SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_CFERcpRazSocial ,
                                 string aP5_CFERcpEmail ,
                                 ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP6_SDTCFE_Lote ,
                                 out bool aP7_isCFESemLote )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV25CFERcpRazSocial = aP4_CFERcpRazSocial;
			this.AV26CFERcpEmail = aP5_CFERcpEmail;
			this.AV12SDTCFE_Lote = aP6_SDTCFE_Lote;
			this.AV27isCFESemLote = false ;
			SubmitImpl();
			aP6_SDTCFE_Lote=this.AV12SDTCFE_Lote;
			aP7_isCFESemLote=this.AV27isCFESemLote;
		}

		protected override void ExecutePrivate( )
		{
			// Stays 0 unless the loop below reads at least one row, which is how the no-lot case
			// is detected.
			AV29GXLvl7 = 0;
			/* Using cursor P00GH2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
			// Reads rows until getStatus returns 101. Each pass overwrites the AV copies, so when
			// several rows match, the last row read supplies the lot data.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has just filled the P00GH2_ buffers in the order given in initialize,
				// and element 0 holds the current row.
				A141LotCFENumero = P00GH2_A141LotCFENumero[0];
				A142LotCFESerie = P00GH2_A142LotCFESerie[0];
				A143LotCFETipo = P00GH2_A143LotCFETipo[0];
				A1EmpCodigo = P00GH2_A1EmpCodigo[0];
				A133LotCodigo = P00GH2_A133LotCodigo[0];
				A483LotCFEAdenda = P00GH2_A483LotCFEAdenda[0];
				A482LotCFEIDEmissor = P00GH2_A482LotCFEIDEmissor[0];
				A275LotCFEStatus = P00GH2_A275LotCFEStatus[0];
				A484LotCFEEmpRuc = P00GH2_A484LotCFEEmpRuc[0];
				A487LotCFEStatusAcuse = P00GH2_A487LotCFEStatusAcuse[0];
				A493LotCFERcpNroDocumento = P00GH2_A493LotCFERcpNroDocumento[0];
				n493LotCFERcpNroDocumento = P00GH2_n493LotCFERcpNroDocumento[0];
				A492LotCFERcpTipDoc = P00GH2_A492LotCFERcpTipDoc[0];
				n492LotCFERcpTipDoc = P00GH2_n492LotCFERcpTipDoc[0];
				A136LotSituacao = P00GH2_A136LotSituacao[0];
				A1381LotCerSequencial = P00GH2_A1381LotCerSequencial[0];
				n1381LotCerSequencial = P00GH2_n1381LotCerSequencial[0];
				AV29GXLvl7 = 1;
				AV15LotCodigo = A133LotCodigo;
				AV18LotCFEAdenda = A483LotCFEAdenda;
				AV17LotCFEIDEmissor = A482LotCFEIDEmissor;
				AV20LotCFEStatus = A275LotCFEStatus;
				AV19LotCFEEmpRuc = A484LotCFEEmpRuc;
				AV21LotCFEStatusAcuse = A487LotCFEStatusAcuse;
				AV22LotCFERcpNroDocumento = A493LotCFERcpNroDocumento;
				AV23LotCFERcpTipDoc = A492LotCFERcpTipDoc;
				AV16LotSituacao = A136LotSituacao;
				AV27isCFESemLote = false ;
				AV28LotCFECerSequencial = A1381LotCerSequencial;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV29GXLvl7 == 0 )
			{
				// The caller sees true through the out argument, and the collection is left
				// untouched.
				AV27isCFESemLote = true ;
				cleanup();
			}
			else
			{
				// The item takes its key and recipient data from the inputs and its other fields
				// from the matched lot row.
				AV14SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero = AV11CFENumero;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie = AV10CFESerie;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo = AV9CFETipo;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfercprazsocial = AV25CFERcpRazSocial;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfercpemail = AV26CFERcpEmail;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfeadenda = AV18LotCFEAdenda;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfeidemissor = AV17LotCFEIDEmissor;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfestatus = AV20LotCFEStatus;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfeempruc = AV19LotCFEEmpRuc;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfestatusacuse = AV21LotCFEStatusAcuse;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfercpnrodocumento = AV22LotCFERcpNroDocumento;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfercptipdoc = AV23LotCFERcpTipDoc;
				AV14SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial = AV28LotCFECerSequencial;
				AV24isEncontrouLote = false ;
				// The collection is indexed from 1 to Count. Example: with entries for lot codes 5
				// and 9 and a row with LotCodigo 9, the first pass skips 5, and the second matches
				// and adds the item to that entry's Cfes.
				AV30GXV1 = 1;
				while ( AV30GXV1 <= AV12SDTCFE_Lote.Count )
				{
					AV13SDTCFE_Lote_Item = ((SdtSDTCFE_Lote_LoteItem)AV12SDTCFE_Lote.Item(AV30GXV1));
					if ( AV13SDTCFE_Lote_Item.gxTpr_Lotcodigo == AV15LotCodigo )
					{
						AV24isEncontrouLote = true ;
						AV13SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV14SDTCFE_Lote_Item_CFE, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					AV30GXV1 = (int)(AV30GXV1+1);
				}
				// No entry carried this lot code, so a new entry is built and appended. It gets
				// the row's lot code and situation, Lotenviar set to "S", and this item as its
				// only CFE. Example: lot 12 missing from entries 5 and 9 yields a third entry for
				// 12.
				if ( ! AV24isEncontrouLote )
				{
					AV13SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
					AV13SDTCFE_Lote_Item.gxTpr_Lotcodigo = AV15LotCodigo;
					AV13SDTCFE_Lote_Item.gxTpr_Lotsituacao = AV16LotSituacao;
					AV13SDTCFE_Lote_Item.gxTpr_Lotenviar = "S";
					AV13SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV14SDTCFE_Lote_Item_CFE, 0);
					AV12SDTCFE_Lote.Add(AV13SDTCFE_Lote_Item, 0);
				}
				// Both branches end in cleanup, so cursors are closed and ExitApp runs whether or
				// not a lot was found.
				cleanup();
			}
		}

		public override void cleanup( )
		{
			// CloseCursors runs for every caller. Connections are closed only for a standalone
			// instance, since a nested instance shares them with its caller.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each buffer is a one-element array that getResults writes into in place, so these
			// arrays must exist before the provider is created below.
			P00GH2_A141LotCFENumero = new int[1] ;
			P00GH2_A142LotCFESerie = new string[] {""} ;
			P00GH2_A143LotCFETipo = new short[1] ;
			P00GH2_A1EmpCodigo = new long[1] ;
			P00GH2_A133LotCodigo = new long[1] ;
			P00GH2_A483LotCFEAdenda = new string[] {""} ;
			P00GH2_A482LotCFEIDEmissor = new long[1] ;
			P00GH2_A275LotCFEStatus = new short[1] ;
			P00GH2_A484LotCFEEmpRuc = new string[] {""} ;
			P00GH2_A487LotCFEStatusAcuse = new short[1] ;
			P00GH2_A493LotCFERcpNroDocumento = new string[] {""} ;
			P00GH2_n493LotCFERcpNroDocumento = new bool[] {false} ;
			P00GH2_A492LotCFERcpTipDoc = new short[1] ;
			P00GH2_n492LotCFERcpTipDoc = new bool[] {false} ;
			P00GH2_A136LotSituacao = new short[1] ;
			P00GH2_A1381LotCerSequencial = new long[1] ;
			P00GH2_n1381LotCerSequencial = new bool[] {false} ;
			A142LotCFESerie = "";
			A483LotCFEAdenda = "";
			A484LotCFEEmpRuc = "";
			A493LotCFERcpNroDocumento = "";
			AV18LotCFEAdenda = "";
			AV19LotCFEEmpRuc = "";
			AV22LotCFERcpNroDocumento = "";
			// Placeholders. When a lot is found, ExecutePrivate replaces the CFE item with a new
			// instance.
			AV14SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
			AV13SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			// The inner array's order must match the buf indexes used by
			// pcfe033__default.getResults for cursor 0. A nullable column's null flag follows
			// directly after its value.
			pr_default = new DataStoreProvider(context, new pcfe033__default(),
				new Object[][] {
					new Object[] {
					P00GH2_A141LotCFENumero, P00GH2_A142LotCFESerie, P00GH2_A143LotCFETipo, P00GH2_A1EmpCodigo, P00GH2_A133LotCodigo, P00GH2_A483LotCFEAdenda, P00GH2_A482LotCFEIDEmissor, P00GH2_A275LotCFEStatus, P00GH2_A484LotCFEEmpRuc, P00GH2_A487LotCFEStatusAcuse,
					P00GH2_A493LotCFERcpNroDocumento, P00GH2_n493LotCFERcpNroDocumento, P00GH2_A492LotCFERcpTipDoc, P00GH2_n492LotCFERcpTipDoc, P00GH2_A136LotSituacao, P00GH2_A1381LotCerSequencial, P00GH2_n1381LotCerSequencial
					}
				}
			);
		}

		private short AV9CFETipo ;
		private short A143LotCFETipo ;
		private short A275LotCFEStatus ;
		private short A487LotCFEStatusAcuse ;
		private short A492LotCFERcpTipDoc ;
		private short A136LotSituacao ;
		private short AV20LotCFEStatus ;
		private short AV21LotCFEStatusAcuse ;
		private short AV23LotCFERcpTipDoc ;
		private short AV16LotSituacao ;
		/// <summary>
		/// Set to 1 when a row is read. A value of 0 after the loop means no lot links the CFE.
		/// </summary>
		private short AV29GXLvl7 ;
		private int AV11CFENumero ;
		private int A141LotCFENumero ;
		/// <summary>
		/// 1-based position in AV12SDTCFE_Lote during the search for a matching lot code.
		/// </summary>
		private int AV30GXV1 ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A133LotCodigo ;
		private long A482LotCFEIDEmissor ;
		private long A1381LotCerSequencial ;
		private long AV15LotCodigo ;
		private long AV17LotCFEIDEmissor ;
		private long AV28LotCFECerSequencial ;
		private string A484LotCFEEmpRuc ;
		private string AV19LotCFEEmpRuc ;
		private bool AV27isCFESemLote ;
		private bool n493LotCFERcpNroDocumento ;
		private bool n492LotCFERcpTipDoc ;
		private bool n1381LotCerSequencial ;
		/// <summary>
		/// True once an existing collection entry with the row's lot code has received the item.
		/// </summary>
		private bool AV24isEncontrouLote ;
		private string A483LotCFEAdenda ;
		private string AV18LotCFEAdenda ;
		private string AV10CFESerie ;
		private string AV25CFERcpRazSocial ;
		private string AV26CFERcpEmail ;
		private string A142LotCFESerie ;
		private string A493LotCFERcpNroDocumento ;
		private string AV22LotCFERcpNroDocumento ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursor 0 of pcfe033__default, writing rows into the buffers given in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00GH2_A141LotCFENumero ;
		private string[] P00GH2_A142LotCFESerie ;
		private short[] P00GH2_A143LotCFETipo ;
		private long[] P00GH2_A1EmpCodigo ;
		private long[] P00GH2_A133LotCodigo ;
		private string[] P00GH2_A483LotCFEAdenda ;
		private long[] P00GH2_A482LotCFEIDEmissor ;
		private short[] P00GH2_A275LotCFEStatus ;
		private string[] P00GH2_A484LotCFEEmpRuc ;
		private short[] P00GH2_A487LotCFEStatusAcuse ;
		private string[] P00GH2_A493LotCFERcpNroDocumento ;
		private bool[] P00GH2_n493LotCFERcpNroDocumento ;
		private short[] P00GH2_A492LotCFERcpTipDoc ;
		private bool[] P00GH2_n492LotCFERcpTipDoc ;
		private short[] P00GH2_A136LotSituacao ;
		private long[] P00GH2_A1381LotCerSequencial ;
		private bool[] P00GH2_n1381LotCerSequencial ;
		private SdtSDTCFE_Lote_LoteItem_CFEItem AV14SDTCFE_Lote_Item_CFE ;
		private SdtSDTCFE_Lote_LoteItem AV13SDTCFE_Lote_Item ;
		/// <summary>
		/// Receives the out argument inside executeUdp. The method returns AV27isCFESemLote instead
		/// of this field.
		/// </summary>
		private bool aP7_isCFESemLote ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV12SDTCFE_Lote ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP6_SDTCFE_Lote ;
	}

	public class pcfe033__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static: built once by the first getCursors call and shared by later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00GH2;
				 prmP00GH2 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@AV11CFENumero",GXType.Int32,7,0)
				} ;
				 // Joins each TCFE002CFEs row (T1) to its TCFE001 row (T2) on company, type,
				 // series and number, and to its TCFE002 row (T3) on company and lot code. The
				 // result is one row per lot that lists the given CFE.
				 def= new CursorDef[] {
					new CursorDef("P00GH2", "SELECT T1.[LotCFENumero] AS LotCFENumero, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFETipo] AS LotCFETipo, T1.[EmpCodigo], T1.[LotCodigo], T2.[CFEAdenda] AS LotCFEAdenda, T2.[CFEIDEmissor] AS LotCFEIDEmissor, T2.[CFEStatus] AS LotCFEStatus, T2.[CFEEmpRuc] AS LotCFEEmpRuc, T2.[CFEStatusAcuse] AS LotCFEStatusAcuse, T2.[CFERcpNroDocumento] AS LotCFERcpNroDocumento, T2.[CFERcpTipDoc] AS LotCFERcpTipDoc, T3.[LotSituacao], T3.[LotCerSequencial] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE001] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[LotCFETipo] AND T2.[CFESerie] = T1.[LotCFESerie] AND T2.[CFENumero] = T1.[LotCFENumero]) INNER JOIN [TCFE002] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[LotCodigo] = T1.[LotCodigo]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV9CFETipo and T1.[LotCFESerie] = @AV10CFESerie and T1.[LotCFENumero] = @AV11CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GH2, 100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each null flag sits right after its value, so buffer indexes run ahead of column
				// numbers. Column 11 fills buf[10] with its flag in buf[11], column 12 fills
				// buf[12] and buf[13], and column 14 fills buf[15] and buf[16]. Column 6 is read
				// as a long varchar and column 9 as a fixed 12-character string.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getLongVarchar(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((string[]) buf[8])[0] = rslt.getString(9, 12);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((bool[]) buf[11])[0] = rslt.wasNull(11);
					((short[]) buf[12])[0] = rslt.getShort(12);
					((bool[]) buf[13])[0] = rslt.wasNull(12);
					((short[]) buf[14])[0] = rslt.getShort(13);
					((long[]) buf[15])[0] = rslt.getLong(14);
					((bool[]) buf[16])[0] = rslt.wasNull(14);
					break;
			}
		}

		void IDataStoreHelper.setParameters(int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
