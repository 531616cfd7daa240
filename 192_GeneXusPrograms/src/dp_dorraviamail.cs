/*
 * Reads one page of rows from table TNUC049, newest import first, and returns them as a collection
 * of SdtSDTDorraviaMail_Item. execute copies the arguments into fields, initialize allocates
 * one-element row buffers and binds them to a DataStoreProvider, and ExecutePrivate works out the
 * row-number range and loops over the cursor, building one item per row. The helper class
 * dp_dorraviamail__default builds the SQL text at run time. The date bounds are always applied,
 * while the subject, receiver and sender prefix filters and the status filter are added only when
 * given. Its getResults fills the shared buffers that the loop then reads.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns one page of mail-import rows from TNUC049 as SDTDorraviaMail items, optionally
	/// filtered by date range, status and text prefixes.
	/// </summary>
	public class dp_dorraviamail : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its own context and loads the data stores;
		/// IsMain set to true makes cleanup close the connections.
		/// </summary>
		public dp_dorraviamail( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = ((IGxContext)context).GetDataStore("Dashboards");
			dsLogs = ((IGxContext)context).GetDataStore("Logs");
			dsDefault = ((IGxContext)context).GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for use inside a caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public dp_dorraviamail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = ((IGxContext)context).GetDataStore("Dashboards");
			dsLogs = ((IGxContext)context).GetDataStore("Logs");
			dsDefault = ((IGxContext)context).GetDataStore("Default");
		}

		/// <summary>
		/// Stores every filter and paging argument in fields, because ExecutePrivate and the
		/// dynamic SQL read them from there. initialize must run before ExecutePrivate, since it
		/// creates the buffers and pr_default that the cursor loop uses.
		/// </summary>
		public void execute( DateTime aP0_filDateTime ,
			DateTime aP1_finFilDateTime ,
			short aP2_filImportStatus ,
			string aP3_filSender ,
			string aP4_filReceiver ,
			string aP5_filSubject ,
			short aP6_QntdItems ,
			short aP7_Pagina ,
			out GXBaseCollection<SdtSDTDorraviaMail_Item> aP8_Gxm2rootcol )
		{
			this.AV10filDateTime = aP0_filDateTime;
			this.AV14finFilDateTime = aP1_finFilDateTime;
			this.AV11filImportStatus = aP2_filImportStatus;
			this.AV12filSender = aP3_filSender;
			this.AV13filReceiver = aP4_filReceiver;
			this.AV9filSubject = aP5_filSubject;
			this.AV7QntdItems = aP6_QntdItems;
			this.AV8Pagina = aP7_Pagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
			initialize();
			ExecutePrivate();
			aP8_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same as execute but returns the collection; the out target is the aP8_Gxm2rootcol field,
		/// and the method returns Gxm2rootcol, which holds the same result.
		/// </summary>
		public GXBaseCollection<SdtSDTDorraviaMail_Item> executeUdp( DateTime aP0_filDateTime ,
			DateTime aP1_finFilDateTime ,
			short aP2_filImportStatus ,
			string aP3_filSender ,
			string aP4_filReceiver ,
			string aP5_filSubject ,
			short aP6_QntdItems ,
			short aP7_Pagina )
		{
			execute(aP0_filDateTime, aP1_finFilDateTime, aP2_filImportStatus, aP3_filSender, aP4_filReceiver, aP5_filSubject, aP6_QntdItems, aP7_Pagina, out aP8_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Copies the arguments and creates the result collection like execute, but hands the run
		/// to SubmitImpl instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( DateTime aP0_filDateTime ,
			DateTime aP1_finFilDateTime ,
			short aP2_filImportStatus ,
			string aP3_filSender ,
			string aP4_filReceiver ,
			string aP5_filSubject ,
			short aP6_QntdItems ,
			short aP7_Pagina ,
			out GXBaseCollection<SdtSDTDorraviaMail_Item> aP8_Gxm2rootcol )
		{
			this.AV10filDateTime = aP0_filDateTime;
			this.AV14finFilDateTime = aP1_finFilDateTime;
			this.AV11filImportStatus = aP2_filImportStatus;
			this.AV12filSender = aP3_filSender;
			this.AV13filReceiver = aP4_filReceiver;
			this.AV9filSubject = aP5_filSubject;
			this.AV7QntdItems = aP6_QntdItems;
			this.AV8Pagina = aP7_Pagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
			SubmitImpl();
			aP8_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// One-based, inclusive row-number range for the page. Pagina 3 with QntdItems 20 gives
			// From 2*20+1 = 41 and To 40+20 = 60. Pagina 1 with QntdItems 0 gives From 1 and To 0;
			// the SQL treats To < From as no upper limit, so every matching row is returned.
			GXPagingFrom2 = (int)(((AV8Pagina-1)*AV7QntdItems)+1);
			GXPagingTo2 = (int)((((AV8Pagina-1)*AV7QntdItems)+AV7QntdItems));
			// Registers the values that conditional_P002O2 receives through getDynamicStatement.
			// Their order must match the casts of dynConstraints[0] to [10] there.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV9filSubject ,
												 AV13filReceiver ,
												 AV12filSender ,
												 AV11filImportStatus ,
												 A2244MailSubject ,
												 A2243MailReceiver ,
												 A2242MailSender ,
												 A2250MailImportStatus ,
												 AV14finFilDateTime ,
												 A2227MailImportDateTime ,
												 AV10filDateTime } ,
												 new int[]{
												 2, 10, 10, 10, 2, 10, 8, 8, 8
												 }
			});
			// Turns each text filter into a prefix pattern: trailing blanks are trimmed and % is
			// appended, so "Invoice " becomes "Invoice%". A blank filter becomes "%", but the SQL
			// then omits that condition anyway.
			lV9filSubject = StringUtil.Concat( StringUtil.RTrim( AV9filSubject), "%", "");
			lV13filReceiver = StringUtil.Concat( StringUtil.RTrim( AV13filReceiver), "%", "");
			lV12filSender = StringUtil.Concat( StringUtil.RTrim( AV12filSender), "%", "");
			/* Using cursor P002O2 */
			pr_default.execute(0, new Object[] {AV14finFilDateTime, AV10filDateTime, lV9filSubject, lV13filReceiver, lV12filSender, AV11filImportStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			// readNext advances the cursor, and status 101 ends the loop once no further row is
			// available.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has just refilled the one-element buffers for the current row. The
				// n-prefixed flags record NULL columns, but the item below receives the value
				// whether or not the column was NULL.
				A2227MailImportDateTime = P002O2_A2227MailImportDateTime[0];
				A2250MailImportStatus = P002O2_A2250MailImportStatus[0];
				n2250MailImportStatus = P002O2_n2250MailImportStatus[0];
				A2242MailSender = P002O2_A2242MailSender[0];
				n2242MailSender = P002O2_n2242MailSender[0];
				A2243MailReceiver = P002O2_A2243MailReceiver[0];
				n2243MailReceiver = P002O2_n2243MailReceiver[0];
				A2244MailSubject = P002O2_A2244MailSubject[0];
				n2244MailSubject = P002O2_n2244MailSubject[0];
				A2226MailID = P002O2_A2226MailID[0];
				A2240MailBucketName = P002O2_A2240MailBucketName[0];
				A2241MailObjectKey = P002O2_A2241MailObjectKey[0];
				A2245MailRUC = P002O2_A2245MailRUC[0];
				n2245MailRUC = P002O2_n2245MailRUC[0];
				A2246MailCFEtipo = P002O2_A2246MailCFEtipo[0];
				n2246MailCFEtipo = P002O2_n2246MailCFEtipo[0];
				A2247MailCFESerie = P002O2_A2247MailCFESerie[0];
				n2247MailCFESerie = P002O2_n2247MailCFESerie[0];
				A2248MailCFENumero = P002O2_A2248MailCFENumero[0];
				n2248MailCFENumero = P002O2_n2248MailCFENumero[0];
				A2249MailOrigin = P002O2_A2249MailOrigin[0];
				n2249MailOrigin = P002O2_n2249MailOrigin[0];
				// Each row gets a fresh item; it is added to the collection first and its
				// properties are filled afterwards.
				Gxm1sdtdorraviamail = new SdtSDTDorraviaMail_Item(context);
				Gxm2rootcol.Add(Gxm1sdtdorraviamail, 0);
				Gxm1sdtdorraviamail.gxTpr_Mailid = A2226MailID;
				Gxm1sdtdorraviamail.gxTpr_Importdatetime = A2227MailImportDateTime;
				Gxm1sdtdorraviamail.gxTpr_Bucketname = A2240MailBucketName;
				Gxm1sdtdorraviamail.gxTpr_Objectkey = A2241MailObjectKey;
				Gxm1sdtdorraviamail.gxTpr_Sender = A2242MailSender;
				Gxm1sdtdorraviamail.gxTpr_Receiver = A2243MailReceiver;
				Gxm1sdtdorraviamail.gxTpr_Subject = A2244MailSubject;
				Gxm1sdtdorraviamail.gxTpr_Ruc = A2245MailRUC;
				Gxm1sdtdorraviamail.gxTpr_Cfetipo = A2246MailCFEtipo;
				Gxm1sdtdorraviamail.gxTpr_Cfeserie = A2247MailCFESerie;
				Gxm1sdtdorraviamail.gxTpr_Cfenumero = A2248MailCFENumero;
				Gxm1sdtdorraviamail.gxTpr_Origin = A2249MailOrigin;
				Gxm1sdtdorraviamail.gxTpr_Importstatus = (short)(A2250MailImportStatus);
				pr_default.readNext(0);
			}
			// Closes the cursor before cleanup, so the connection and ExitApp handling in cleanup
			// run only after the whole page has been read.
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Closes the cursors; connections are closed only when this instance created the context
		/// itself (IsMain). ExitApp runs in both cases.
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
		/// Resets the working fields and allocates the one-element buffers. The order of the
		/// buffers in the array passed to DataStoreProvider defines buf[0] to buf[21] in
		/// getResults, so the two must change together.
		/// </summary>
		public override void initialize( )
		{
			lV9filSubject = "";
			lV13filReceiver = "";
			lV12filSender = "";
			A2244MailSubject = "";
			A2243MailReceiver = "";
			A2242MailSender = "";
			A2227MailImportDateTime = (DateTime)(DateTime.MinValue);
			P002O2_A2227MailImportDateTime = new DateTime[] {DateTime.MinValue} ;
			P002O2_A2250MailImportStatus = new short[1] ;
			P002O2_n2250MailImportStatus = new bool[] {false} ;
			P002O2_A2242MailSender = new string[] {""} ;
			P002O2_n2242MailSender = new bool[] {false} ;
			P002O2_A2243MailReceiver = new string[] {""} ;
			P002O2_n2243MailReceiver = new bool[] {false} ;
			P002O2_A2244MailSubject = new string[] {""} ;
			P002O2_n2244MailSubject = new bool[] {false} ;
			P002O2_A2226MailID = new Guid[] {Guid.Empty} ;
			P002O2_A2240MailBucketName = new string[] {""} ;
			P002O2_A2241MailObjectKey = new string[] {""} ;
			P002O2_A2245MailRUC = new string[] {""} ;
			P002O2_n2245MailRUC = new bool[] {false} ;
			P002O2_A2246MailCFEtipo = new short[1] ;
			P002O2_n2246MailCFEtipo = new bool[] {false} ;
			P002O2_A2247MailCFESerie = new string[] {""} ;
			P002O2_n2247MailCFESerie = new bool[] {false} ;
			P002O2_A2248MailCFENumero = new int[1] ;
			P002O2_n2248MailCFENumero = new bool[] {false} ;
			P002O2_A2249MailOrigin = new short[1] ;
			P002O2_n2249MailOrigin = new bool[] {false} ;
			A2226MailID = (Guid)(Guid.Empty);
			A2240MailBucketName = "";
			A2241MailObjectKey = "";
			A2245MailRUC = "";
			A2247MailCFESerie = "";
			Gxm1sdtdorraviamail = new SdtSDTDorraviaMail_Item(context);
			pr_default = new DataStoreProvider(context, new dp_dorraviamail__default(),
				new Object[][] {
					new Object[] {
					P002O2_A2227MailImportDateTime, P002O2_A2250MailImportStatus, P002O2_n2250MailImportStatus, P002O2_A2242MailSender, P002O2_n2242MailSender, P002O2_A2243MailReceiver, P002O2_n2243MailReceiver, P002O2_A2244MailSubject, P002O2_n2244MailSubject, P002O2_A2226MailID,
					P002O2_A2240MailBucketName, P002O2_A2241MailObjectKey, P002O2_A2245MailRUC, P002O2_n2245MailRUC, P002O2_A2246MailCFEtipo, P002O2_n2246MailCFEtipo, P002O2_A2247MailCFESerie, P002O2_n2247MailCFESerie, P002O2_A2248MailCFENumero, P002O2_n2248MailCFENumero,
					P002O2_A2249MailOrigin, P002O2_n2249MailOrigin
					}
				}
			);
		}

		/// <summary>
		/// A value of 0 in AV11filImportStatus means no status filter; AV7QntdItems and AV8Pagina
		/// are the page size and the one-based page number.
		/// </summary>
		private short AV11filImportStatus ;
		private short AV7QntdItems ;
		private short AV8Pagina ;
		private short A2250MailImportStatus ;
		private short A2246MailCFEtipo ;
		private short A2249MailOrigin ;
		/// <summary>
		/// Row-number range computed in ExecutePrivate; each value is bound twice in the paging
		/// clause.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A2248MailCFENumero ;
		private string A2245MailRUC ;
		private DateTime AV10filDateTime ;
		private DateTime AV14finFilDateTime ;
		private DateTime A2227MailImportDateTime ;
		/// <summary>
		/// True when the matching column was NULL in the current row, as reported by wasNull in
		/// getResults.
		/// </summary>
		private bool n2250MailImportStatus ;
		private bool n2242MailSender ;
		private bool n2243MailReceiver ;
		private bool n2244MailSubject ;
		private bool n2245MailRUC ;
		private bool n2246MailCFEtipo ;
		private bool n2247MailCFESerie ;
		private bool n2248MailCFENumero ;
		private bool n2249MailOrigin ;
		private string AV12filSender ;
		private string AV13filReceiver ;
		private string AV9filSubject ;
		/// <summary>
		/// Prefix patterns with a trailing % bound to the LIKE conditions.
		/// </summary>
		private string lV9filSubject ;
		private string lV13filReceiver ;
		private string lV12filSender ;
		private string A2244MailSubject ;
		private string A2243MailReceiver ;
		private string A2242MailSender ;
		private string A2240MailBucketName ;
		private string A2241MailObjectKey ;
		private string A2247MailCFESerie ;
		private Guid A2226MailID ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTDorraviaMail_Item> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers shared by reference with pr_default; getResults overwrites index
		/// 0 on every fetch.
		/// </summary>
		private DateTime[] P002O2_A2227MailImportDateTime ;
		private short[] P002O2_A2250MailImportStatus ;
		private bool[] P002O2_n2250MailImportStatus ;
		private string[] P002O2_A2242MailSender ;
		private bool[] P002O2_n2242MailSender ;
		private string[] P002O2_A2243MailReceiver ;
		private bool[] P002O2_n2243MailReceiver ;
		private string[] P002O2_A2244MailSubject ;
		private bool[] P002O2_n2244MailSubject ;
		private Guid[] P002O2_A2226MailID ;
		private string[] P002O2_A2240MailBucketName ;
		private string[] P002O2_A2241MailObjectKey ;
		private string[] P002O2_A2245MailRUC ;
		private bool[] P002O2_n2245MailRUC ;
		private short[] P002O2_A2246MailCFEtipo ;
		private bool[] P002O2_n2246MailCFEtipo ;
		private string[] P002O2_A2247MailCFESerie ;
		private bool[] P002O2_n2247MailCFESerie ;
		private int[] P002O2_A2248MailCFENumero ;
		private bool[] P002O2_n2248MailCFENumero ;
		private short[] P002O2_A2249MailOrigin ;
		private bool[] P002O2_n2249MailOrigin ;
		private SdtSDTDorraviaMail_Item Gxm1sdtdorraviamail ;
		/// <summary>
		/// Used only as the out target when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<SdtSDTDorraviaMail_Item> aP8_Gxm2rootcol ;
	}

	/// <summary>
	/// Supplies the cursor definition, builds the dynamic SQL and maps result columns into the
	/// buffers for dp_dorraviamail.
	/// </summary>
	public class dp_dorraviamail__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the static definitions on first use, then wraps definition 0 as the single read
		/// cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the SQL text and a ten-slot flag array that follows the parameter order in
		/// prmP002O2. Slots 2 to 5 (subject, receiver, sender and status) are set to 1 when their
		/// condition is left out. It returns the pair {sql, flags}.
		/// </summary>
		protected Object[] conditional_P002O2(IGxContext context, string AV9filSubject
				, string AV13filReceiver
				, string AV12filSender
				, short AV11filImportStatus
				, string A2244MailSubject
				, string A2243MailReceiver
				, string A2242MailSender
				, short A2250MailImportStatus
				, DateTime AV14finFilDateTime
				, DateTime A2227MailImportDateTime
				, DateTime AV10filDateTime
				)
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf ;
			short[] GXv_int1 ;
			GXv_int1 = new short [10] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT * FROM (SELECT " +
			"[MailImportDateTime], " +
			"[MailImportStatus], " +
			"[MailSender], " +
			"[MailReceiver], " +
			"[MailSubject], " +
			"[MailID], " +
			"[MailBucketName], " +
			"[MailObjectKey], " +
			"[MailRUC], " +
			"[MailCFEtipo], " +
			"[MailCFESerie], " +
			"[MailCFENumero], " +
			"[MailOrigin], ROW_NUMBER() OVER (";
			// Rows are numbered by MailImportDateTime descending, so page 1 holds the most recent
			// imports.
			scmdbuf = scmdbuf + "ORDER BY [MailImportDateTime] DESC)" + " AS GX_ROW_NUMBER";
			// The SQL Server NOLOCK hint reads without taking shared locks.
			scmdbuf = scmdbuf + " FROM [TNUC049] WITH (NOLOCK)";
			// Both date bounds are inclusive and always present. If the end is earlier than the
			// start, no row matches.
			AddWhere(sWhereString, "([MailImportDateTime] <= @AV14finFilDateTime)");
			AddWhere(sWhereString, "([MailImportDateTime] >= @AV10filDateTime)");
			// Only a filter that is non-blank after trimming adds a condition; "   " counts as no
			// subject filter.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9filSubject), "") != 0 )
			{
				AddWhere(sWhereString, "([MailSubject] like @lV9filSubject + '%')");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV13filReceiver), "") != 0 )
			{
				AddWhere(sWhereString, "([MailReceiver] like @lV13filReceiver + '%')");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12filSender), "") != 0 )
			{
				AddWhere(sWhereString, "([MailSender] like @lV12filSender + '%')");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Status 0 means any status; any other value must match exactly.
			if ( ! (0==AV11filImportStatus) )
			{
				AddWhere(sWhereString, "([MailImportStatus] = @AV11filImportStatus)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The outer query keeps rows whose number lies in [From, To]. When To < From, the
			// upper bound becomes the largest bigint, so every row from From onward is kept.
			scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Cursor 0 casts the dynParam values back in the order they were registered; any other
		/// cursor falls through to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P002O2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Column ordinals 1 to 13 follow the SELECT list order, and each wasNull call checks the
		/// column read just before it. MailImportDateTime, MailID, MailBucketName and MailObjectKey
		/// have no null flag, and MailRUC is read as a fixed length of 12.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((Guid[]) buf[9])[0] = rslt.getGuid(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((string[]) buf[12])[0] = rslt.getString(9, 12);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((short[]) buf[14])[0] = rslt.getShort(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getVarchar(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((int[]) buf[18])[0] = rslt.getInt(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((short[]) buf[20])[0] = rslt.getShort(13);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					return;
			}
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002O2;
				 // Binding order for the placeholders. The paging pair appears twice because the
				 // paging clause uses each value twice, which matches the ten values passed to
				 // pr_default.execute.
				 prmP002O2 = new Object[] {
				new ParDef("@AV14finFilDateTime",GXType.DateTime,8,8) ,
				new ParDef("@AV10filDateTime",GXType.DateTime,8,8) ,
				new ParDef("@lV9filSubject",GXType.VarChar,200,0) ,
				new ParDef("@lV13filReceiver",GXType.VarChar,200,0) ,
				new ParDef("@lV12filSender",GXType.VarChar,200,0) ,
				new ParDef("@AV11filImportStatus",GXType.Int16,1,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				// The single cursor definition; "scmdbuf" here marks a statement whose text comes
				// from getDynamicStatement at run time.
				def= new CursorDef[] {
					new CursorDef("P002O2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002O2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}
	}

}
