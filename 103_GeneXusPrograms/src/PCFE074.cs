/*
 * Records rejection results for every document of one lot and follows up documents rejected with
 * motive "S08". Cursor P008U2 returns one row per document of the given company and lot; for each
 * row, every entry of the passed error collection is logged through pcfe005, and S08 entries queue
 * the document key and may supply a receptor ID parsed from their detail text. After each row the
 * lot's LotIDReceptor is written back through cursor P008U3. Once all rows are read, each queued
 * key goes to pcfe116. initialize must run before ExecutePrivate because it builds the provider
 * and the row buffers that pcfe074__default fills.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcfe074 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so cleanup will also close the
		/// connections.
		/// </summary>
		public pcfe074( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pcfe074( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_LotCodigo ,
							 GXBaseCollection<SdtSDTCFEErroRetorno> aP2_SDTCFEErroRetornoCollection )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV8LotCodigo = aP1_LotCodigo;
			this.AV9SDTCFEErroRetornoCollection = aP2_SDTCFEErroRetornoCollection;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same three inputs but hands off to SubmitImpl instead of running initialize
		/// and ExecutePrivate inline.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									long aP1_LotCodigo ,
									GXBaseCollection<SdtSDTCFEErroRetorno> aP2_SDTCFEErroRetornoCollection )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV8LotCodigo = aP1_LotCodigo;
			this.AV9SDTCFEErroRetornoCollection = aP2_SDTCFEErroRetornoCollection;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P008U2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV8LotCodigo});
			// Status 101 marks the end of the cursor; each pass handles the fetched row and then
			// calls readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Values are copied out of the one-element arrays that getResults refills on every
				// fetch.
				A143LotCFETipo = P008U2_A143LotCFETipo[0];
				A142LotCFESerie = P008U2_A142LotCFESerie[0];
				A141LotCFENumero = P008U2_A141LotCFENumero[0];
				A135LotIDReceptor = P008U2_A135LotIDReceptor[0];
				A484LotCFEEmpRuc = P008U2_A484LotCFEEmpRuc[0];
				A133LotCodigo = P008U2_A133LotCodigo[0];
				A1EmpCodigo = P008U2_A1EmpCodigo[0];
				A135LotIDReceptor = P008U2_A135LotIDReceptor[0];
				A484LotCFEEmpRuc = P008U2_A484LotCFEEmpRuc[0];
				AV40GXV1 = 1;
				// The collection is 1-based; an empty collection means nothing is logged and no
				// key is queued for this row.
				while ( AV40GXV1 <= AV9SDTCFEErroRetornoCollection.Count )
				{
					AV10SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV9SDTCFEErroRetornoCollection.Item(AV40GXV1));
					// Upper-casing the motive makes "s08" match as well as "S08".
					if ( StringUtil.StrCmp(StringUtil.Upper( AV10SDTCFEErroRetorno.gxTpr_Cferechazomotivo), "S08") == 0 )
					{
						// Only the RUC of the last S08 row is kept, and it is used for every
						// queued key in the pcfe116 loop.
						AV32EmpRuc = A484LotCFEEmpRuc;
						AV30SDTCFE001Chaves_CFEItem = new SdtSDTCFE001Chaves_CFEItem(context);
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfetipo = A143LotCFETipo;
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfeserie = A142LotCFESerie;
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfenumero = A141LotCFENumero;
						// Keys are not checked for duplicates, so two S08 entries for one row
						// queue the same document twice.
						AV29SDTCFE001Chaves.gxTpr_Cfe.Add(AV30SDTCFE001Chaves_CFEItem, 0);
						AV37RegEx = "IdRec:\\s?([0-9]+)";
						if ( GxRegex.IsMatch(AV10SDTCFEErroRetorno.gxTpr_Cferechazodetalle, AV37RegEx) )
						{
							AV35RegExMatchCollection = GxRegex.Matches(AV10SDTCFEErroRetorno.gxTpr_Cferechazodetalle, AV37RegEx);
							// Item(1) is the first match; for detail "IdRec:4567" the match is
							// "IdRec:4567", removing the prefix leaves "4567", and Val with
							// rounding gives 4567.
							AV36LotIDReceptor = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace(((GxRegexMatch)(AV35RegExMatchCollection.Item(1))).Value, "IdRec:", ""), "."), 18, MidpointRounding.ToEven));
							// The ID text is stripped from the shared entry itself, so pcfe005
							// logs the detail without it and later rows find no IdRec match in
							// that entry.
							AV10SDTCFEErroRetorno.gxTpr_Cferechazodetalle = GxRegex.Replace(AV10SDTCFEErroRetorno.gxTpr_Cferechazodetalle, AV37RegEx, "");
							// An ID already stored on the lot is kept; a parsed ID is applied only
							// while it is 0.
							if ( ( 0 == A135LotIDReceptor ) )
							{
								A135LotIDReceptor = AV36LotIDReceptor;
							}
						}
					}
					// Logging runs for every entry on every row, whatever its motive.
					new GeneXus.Programs.pcfe005(context ).execute(  AV11EmpCodigo,  A143LotCFETipo,  A142LotCFESerie,  A141LotCFENumero,  AV10SDTCFEErroRetorno.gxTpr_Cferechazomotivo,  AV10SDTCFEErroRetorno.gxTpr_Cferechazoglosa,  AV10SDTCFEErroRetorno.gxTpr_Cferechazodetalle,  AV41Pgmname,  2,  2,  AV10SDTCFEErroRetorno.gxTpr_Errorcode,  AV10SDTCFEErroRetorno.gxTpr_Errordsc,  1) ;
					AV40GXV1 = (int)(AV40GXV1+1);
				}
				/* Using cursor P008U3 */
				pr_default.execute(1, new Object[] {A135LotIDReceptor, A1EmpCodigo, A133LotCodigo});
				// P008U3, executed just above, rewrites LotIDReceptor for this row's lot on each
				// row, even when no new ID was parsed.
				pr_default.close(1);
				// Flags TCFE002 as changed in the smart cache provider after the update.
				pr_default.SmartCacheProvider.SetUpdated("TCFE002") ;
				/* End For each line */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The list is non-empty only if some row met an S08 entry.
			if ( 0 != AV29SDTCFE001Chaves.gxTpr_Cfe.Count )
			{
				AV42GXV2 = 1;
				while ( AV42GXV2 <= AV29SDTCFE001Chaves.gxTpr_Cfe.Count )
				{
					AV30SDTCFE001Chaves_CFEItem = ((SdtSDTCFE001Chaves_CFEItem)AV29SDTCFE001Chaves.gxTpr_Cfe.Item(AV42GXV2));
					// Narrowing casts fit the key values to the types pcfe116 takes.
					AV18CFEtipo = (short)(AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfetipo);
					AV19CFESerie = AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfeserie;
					AV17CFENumero = (int)(AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfenumero);
					// pcfe116 returns the status through an out parameter, so a temporary carries
					// it and each call overwrites AV38CFEStatus.
					GXt_int1 = AV38CFEStatus;
					new GeneXus.Programs.pcfe116(context ).execute(  AV32EmpRuc,  AV11EmpCodigo,  AV18CFEtipo,  AV19CFESerie,  AV17CFENumero, out  GXt_int1) ;
					AV38CFEStatus = GXt_int1;
					AV42GXV2 = (int)(AV42GXV2+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits before closing cursors; connections close only for the standalone constructor.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe074",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P008U2_A143LotCFETipo = new short[1] ;
			P008U2_A142LotCFESerie = new string[] {""} ;
			P008U2_A141LotCFENumero = new int[1] ;
			P008U2_A135LotIDReceptor = new long[1] ;
			P008U2_A484LotCFEEmpRuc = new string[] {""} ;
			P008U2_A133LotCodigo = new long[1] ;
			P008U2_A1EmpCodigo = new long[1] ;
			A484LotCFEEmpRuc = "";
			A142LotCFESerie = "";
			AV10SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV32EmpRuc = "";
			AV30SDTCFE001Chaves_CFEItem = new SdtSDTCFE001Chaves_CFEItem(context);
			AV29SDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
			AV37RegEx = "";
			AV35RegExMatchCollection = new GxUnknownObjectCollection();
			AV41Pgmname = "";
			AV19CFESerie = "";
			// Buffer arrays for cursor 0 are listed in the same positions getResults writes to;
			// the update cursor returns no columns, so its set is empty.
			pr_default = new DataStoreProvider(context, new pcfe074__default(),
				new Object[][] {
					new Object[] {
					P008U2_A133LotCodigo, P008U2_A1EmpCodigo, P008U2_A484LotCFEEmpRuc, P008U2_A143LotCFETipo, P008U2_A142LotCFESerie, P008U2_A141LotCFENumero, P008U2_A135LotIDReceptor
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to pcfe005 with each logged error.
			AV41Pgmname = "PCFE074";
			/* GeneXus formulas. */
			AV41Pgmname = "PCFE074";
		}

		private short A143LotCFETipo ;
		private short AV18CFEtipo ;
		private short AV38CFEStatus ;
		private short GXt_int1 ;
		private int A141LotCFENumero ;
		private int AV40GXV1 ;
		private int AV42GXV2 ;
		private int AV17CFENumero ;
		private long AV11EmpCodigo ;
		private long AV8LotCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A135LotIDReceptor ;
		private long AV36LotIDReceptor ;
		private string A484LotCFEEmpRuc ;
		private string AV32EmpRuc ;
		private string AV41Pgmname ;
		private string A142LotCFESerie ;
		private string AV37RegEx ;
		private string AV19CFESerie ;
		private GxUnknownObjectCollection AV35RegExMatchCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008U2_A133LotCodigo ;
		private long[] P008U2_A1EmpCodigo ;
		private string[] P008U2_A484LotCFEEmpRuc ;
		private short[] P008U2_A143LotCFETipo ;
		private string[] P008U2_A142LotCFESerie ;
		private int[] P008U2_A141LotCFENumero ;
		private long[] P008U2_A135LotIDReceptor ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV9SDTCFEErroRetornoCollection ;
		private SdtSDTCFEErroRetorno AV10SDTCFEErroRetorno ;
		private SdtSDTCFE001Chaves_CFEItem AV30SDTCFE001Chaves_CFEItem ;
		private SdtSDTCFE001Chaves AV29SDTCFE001Chaves ;
	}

	/// <summary>
	/// Supplies the SQL text, parameters and result mapping for the two cursors used by pcfe074.
	/// </summary>
	public class pcfe074__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes the cursor numbers: 0 is the select loop and 1 is the update.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by all instances.
			if ( def == null )
			{
				Object[] prmP008U2;
				 prmP008U2 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV8LotCodigo",GXType.Int64,10,0)
				};
				Object[] prmP008U3;
				 prmP008U3 = new Object[] {
				new ParDef("@LotIDReceptor",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@LotCodigo",GXType.Int64,10,0)
				};
				// UPDLOCK on TCFE002 holds the lot rows read by the select for the later update;
				// the inner join to TCFE001 leaves out lot documents with no matching document
				// row.
				def= new CursorDef[] {
					new CursorDef("P008U2", "SELECT T1.[LotCodigo], T1.[EmpCodigo], T3.[CFEEmpRuc] AS LotCFEEmpRuc, T1.[LotCFETipo] AS LotCFETipo, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFENumero] AS LotCFENumero, T2.[LotIDReceptor] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) INNER JOIN [TCFE001] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[CFEtipo] = T1.[LotCFETipo] AND T3.[CFESerie] = T1.[LotCFESerie] AND T3.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo and T1.[LotCodigo] = @AV8LotCodigo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008U2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P008U3", "UPDATE [TCFE002] SET [LotIDReceptor]=@LotIDReceptor  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008U3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 7 follow the SELECT list order; the RUC is read as a fixed string
				// of length 12.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					return;
			}
		}

	}

}
