/*
 * Imports receiver records for the TNUC016 table from an XML list. The XML is parsed into a typed
 * collection, its item count is reported, and then each item is written to the table. If duplicate
 * removal is requested, the item's RUC rows with a non-empty EmpRuc are first deleted. Rows with a
 * null or empty EmpRuc for that RUC are then updated, or a new row is inserted when none exists,
 * using a code from pnuc095. pnuc099__default defines the four SQL cursors that pr_default runs by
 * index 0 to 3. initialize must run before executePrivate, because it builds the collection, the
 * fetch buffers and pr_default.
 */
using System;
using System.Data;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;

namespace GeneXus.Programs {
	public class pnuc099 : GXWinProcedure {
		/// <summary>
		/// Set to 1 when cursor 1 returns at least one row for the current item; while it stays 0,
		/// a new row is inserted.
		/// </summary>
		private short AV27GXLvl48 ;
		private short A264RecTipoLayout ;
		private int AV25GXV1 ;
		private int GX_INS122 ;
		private long AV22ReceptoresCount ;
		private long A257RecCodigo ;
		private long AV20RecCodigo ;
		/// <summary>
		/// Receives the new RecCodigo through pnuc095's out parameter before it is copied into
		/// A257RecCodigo.
		/// </summary>
		private long GXt_int1 ;
		private string AV8EmpRuc ;
		private string scmdbuf ;
		private string A258RecRUC ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private DateTime A1179RecFchInicio ;
		private bool AV19isRemoverDuplicados ;
		private bool AV15isError ;
		/// <summary>
		/// Null indicators sent with the matching column values; true makes setParameters bind SQL
		/// NULL instead of the value.
		/// </summary>
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private bool n1179RecFchInicio ;
		private string AV9XML ;
		private string AV16ErrorDsc ;
		private string AV17auxErrorDsc ;
		private string AV21RecAtivo ;
		private string A973RecRazSocial ;
		private string A972RecEmail ;
		private string A265RecAtivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites on every fetch of cursor 1, so index 0
		/// always holds the current row.
		/// </summary>
		private string[] P00D83_A258RecRUC ;
		private string[] P00D83_A156EmpRuc ;
		private string[] P00D83_A973RecRazSocial ;
		private bool[] P00D83_n973RecRazSocial ;
		private string[] P00D83_A972RecEmail ;
		private bool[] P00D83_n972RecEmail ;
		private DateTime[] P00D83_A1179RecFchInicio ;
		private bool[] P00D83_n1179RecFchInicio ;
		private string[] P00D83_A265RecAtivo ;
		private long[] P00D83_A257RecCodigo ;
		private long aP3_ReceptoresCount ;
		private bool aP4_isError ;
		private string aP5_ErrorDsc ;
		[ObjectCollection(ItemType=typeof( SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem ))]
		private IGxCollection AV12RucEmisoresMail ;
		private SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem AV13RucEmisoresMailItem ;

		/// <summary>
		/// Shares the caller's context; IsMain false means cleanup commits but leaves the
		/// connections open.
		/// </summary>
		public pnuc099( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc099( IGxContext context ,
							int hnd ,
							ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain true makes cleanup close
		/// its connections.
		/// </summary>
		public pnuc099( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc099( int hnd ,
							ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the outputs, then runs initialize and executePrivate. ReceptoresCount is the
		/// number of XML items parsed, not the number of rows written.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_XML ,
							 bool aP2_isRemoverDuplicados ,
							 out long aP3_ReceptoresCount ,
							 out bool aP4_isError ,
							 out string aP5_ErrorDsc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9XML = aP1_XML;
			this.AV19isRemoverDuplicados = aP2_isRemoverDuplicados;
			this.AV22ReceptoresCount = 0 ;
			this.AV15isError = false ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_ReceptoresCount=this.AV22ReceptoresCount;
			aP4_isError=this.AV15isError;
			aP5_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error text comes back as the return value; it is empty when
		/// parsing succeeded.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_XML ,
								  bool aP2_isRemoverDuplicados ,
								  out long aP3_ReceptoresCount ,
								  out bool aP4_isError )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9XML = aP1_XML;
			this.AV19isRemoverDuplicados = aP2_isRemoverDuplicados;
			this.AV22ReceptoresCount = 0 ;
			this.AV15isError = false ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_ReceptoresCount=this.AV22ReceptoresCount;
			aP4_isError=this.AV15isError;
			aP5_ErrorDsc=this.AV16ErrorDsc;
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Builds a separate instance whose context is configured from the caller's and initializes
		/// it here. Its executePrivate is then queued on the thread pool, so this call returns
		/// without waiting for the import.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_XML ,
								   bool aP2_isRemoverDuplicados ,
								   out long aP3_ReceptoresCount ,
								   out bool aP4_isError ,
								   out string aP5_ErrorDsc )
		{
			pnuc099 objpnuc099;
			objpnuc099 = new pnuc099();
			objpnuc099.AV8EmpRuc = aP0_EmpRuc;
			objpnuc099.AV9XML = aP1_XML;
			objpnuc099.AV19isRemoverDuplicados = aP2_isRemoverDuplicados;
			objpnuc099.AV22ReceptoresCount = 0 ;
			objpnuc099.AV15isError = false ;
			objpnuc099.AV16ErrorDsc = "" ;
			objpnuc099.context.SetSubmitInitialConfig(context);
			objpnuc099.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc099);
			aP3_ReceptoresCount=this.AV22ReceptoresCount;
			aP4_isError=this.AV15isError;
			aP5_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: any exception from the import is written to the event log and
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc099)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Any exception from parsing sends control to the error path below, before any
				// table access.
				AV12RucEmisoresMail.FromXml(AV9XML, "");
				AV22ReceptoresCount = AV12RucEmisoresMail.Count ;
				AV15isError = false ;
			}
			catch ( Exception e )
			{
				// The error text is the fixed invalid-XML message plus the exception text in
				// brackets when that text is not blank.
				AV17auxErrorDsc = e.ToString() ;
				AV15isError = true ;
				AV16ErrorDsc = "XML en formato inválido." ;
				if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV17auxErrorDsc), "") == 0 ) )
				{
					AV16ErrorDsc = AV16ErrorDsc + " [" + AV17auxErrorDsc + "]" ;
				}
				/* Execute user subroutine: 'EXIT' */
				cleanup();
				// Leaves after cleanup, so no row is touched and ReceptoresCount keeps the 0 set
				// by the caller method.
				if (true) return;
			}
			// The collection is 1-based: with 3 items, Item is read at 1, 2 and 3, and the loop
			// ends when the index reaches 4.
			AV25GXV1 = 1 ;
			while ( AV25GXV1 <= AV12RucEmisoresMail.Count )
			{
				AV13RucEmisoresMailItem = (SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem)((SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem)AV12RucEmisoresMail.Item(AV25GXV1));
				// Cursor 0 deletes this RUC's rows whose EmpRuc is set. Rows with a null or empty
				// EmpRuc survive and are updated by cursor 1 below.
				if ( AV19isRemoverDuplicados )
				{
					/* Using cursor P00D82 */
					pr_default.execute(0, new Object[] {AV13RucEmisoresMailItem.gxTpr_Ruc});
					pr_default.close(0);
					// Marks TNUC016 as changed in the smart cache after each write, so cached
					// reads of the table are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
				}
				// An item is active ("S") unless its Fecha_fin holds a date other than
				// DateTime.MinValue, which makes it "N".
				AV21RecAtivo = "S" ;
				if ( ! (DateTime.MinValue==AV13RucEmisoresMailItem.gxTpr_Fecha_fin) )
				{
					AV21RecAtivo = "N" ;
				}
				// Reset for each item, so one item's match cannot suppress the insert for the
				// next.
				AV27GXLvl48 = 0 ;
				/* Using cursor P00D83 */
				pr_default.execute(1, new Object[] {AV13RucEmisoresMailItem.gxTpr_Ruc});
				// Status 101 means the select has no more rows. It reads, with UPDLOCK, every row
				// whose EmpRuc is null or empty and whose RecRUC equals the trimmed item RUC.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// The fetched key columns EmpRuc, RecCodigo and RecRUC are kept unchanged,
					// because the update finds its row by them.
					A258RecRUC = P00D83_A258RecRUC[0] ;
					A156EmpRuc = P00D83_A156EmpRuc[0] ;
					A973RecRazSocial = P00D83_A973RecRazSocial[0] ;
					n973RecRazSocial = P00D83_n973RecRazSocial[0] ;
					A972RecEmail = P00D83_A972RecEmail[0] ;
					n972RecEmail = P00D83_n972RecEmail[0] ;
					A1179RecFchInicio = P00D83_A1179RecFchInicio[0] ;
					n1179RecFchInicio = P00D83_n1179RecFchInicio[0] ;
					A265RecAtivo = P00D83_A265RecAtivo[0] ;
					A257RecCodigo = P00D83_A257RecCodigo[0] ;
					AV27GXLvl48 = 1 ;
					// Name, email, start date and status are replaced from the item. The null
					// flags are cleared, so even empty values are stored as values and not as
					// NULL.
					A973RecRazSocial = StringUtil.Trim( AV13RucEmisoresMailItem.gxTpr_Denominacion) ;
					n973RecRazSocial = false ;
					A972RecEmail = StringUtil.Trim( AV13RucEmisoresMailItem.gxTpr_Mail) ;
					n972RecEmail = false ;
					A1179RecFchInicio = AV13RucEmisoresMailItem.gxTpr_Fecha_inicio ;
					n1179RecFchInicio = false ;
					A265RecAtivo = AV21RecAtivo ;
					/* Using cursor P00D84 */
					pr_default.execute(2, new Object[] {n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, A265RecAtivo, A156EmpRuc, A257RecCodigo, A258RecRUC});
					// Cursor 2 updates by the three key columns. The object array order matches
					// setParameters case 2, where each null flag comes before its value.
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
					// Advances to the next matching row, so every row for this RUC with an empty
					// EmpRuc is updated.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV27GXLvl48 == 0 )
				{
					AV20RecCodigo = 0 ;
					// The inserted row gets an empty EmpRuc, so a later run finds it with cursor 1
					// and cursor 0 never deletes it.
					A156EmpRuc = "" ;
					GXt_int1 = A257RecCodigo ;
					// pnuc095 supplies the next RecCodigo for TNUC016 through its out parameter.
					new pnuc095(context, remoteHandle, jContext ).execute( "TNUC016", "", out  GXt_int1) ;
					A257RecCodigo = GXt_int1 ;
					A258RecRUC = StringUtil.Trim( AV13RucEmisoresMailItem.gxTpr_Ruc) ;
					// New rows get layout 1. The insert SQL itself fills the remaining Wsv and
					// RecVer columns with 0 or an empty string.
					A264RecTipoLayout = 1 ;
					A265RecAtivo = AV21RecAtivo ;
					A973RecRazSocial = StringUtil.Trim( AV13RucEmisoresMailItem.gxTpr_Denominacion) ;
					n973RecRazSocial = false ;
					A972RecEmail = StringUtil.Trim( AV13RucEmisoresMailItem.gxTpr_Mail) ;
					n972RecEmail = false ;
					A1179RecFchInicio = AV13RucEmisoresMailItem.gxTpr_Fecha_inicio ;
					n1179RecFchInicio = false ;
					/* Using cursor P00D85 */
					pr_default.execute(3, new Object[] {A156EmpRuc, A257RecCodigo, A258RecRUC, A264RecTipoLayout, A265RecAtivo, n972RecEmail, A972RecEmail, n973RecRazSocial, A973RecRazSocial, n1179RecFchInicio, A1179RecFchInicio});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
					// A status of 1 after the insert sets Gx_err and the GXM_noupdate message.
					// Neither value reaches the out parameters.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", "")) ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				AV25GXV1 = (int)(AV25GXV1+1) ;
			}
			/* Execute user subroutine: 'EXIT' */
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Both exit paths of executePrivate call this, so the PNUC099 commit also runs after an
		/// XML error. Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PNUC099");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected  void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates fresh state for each run. The DataStoreProvider gets one buffer set per cursor
		/// index, and only index 1 has buffers because only the select returns rows.
		/// </summary>
		public override void initialize( )
		{
			AV12RucEmisoresMail = new GxObjectCollection( context, "SDTDGIRucEmisoresMail.RucEmisoresMailItem", "http://dgi.gub.uy", "SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem", "GeneXus.Programs");
			AV17auxErrorDsc = "" ;
			AV13RucEmisoresMailItem = new SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem(context);
			AV21RecAtivo = "" ;
			scmdbuf = "" ;
			P00D83_A258RecRUC = new string[] {""} ;
			P00D83_A156EmpRuc = new string[] {""} ;
			P00D83_A973RecRazSocial = new string[] {""} ;
			P00D83_n973RecRazSocial = new bool[] {false} ;
			P00D83_A972RecEmail = new string[] {""} ;
			P00D83_n972RecEmail = new bool[] {false} ;
			P00D83_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
			P00D83_n1179RecFchInicio = new bool[] {false} ;
			P00D83_A265RecAtivo = new string[] {""} ;
			P00D83_A257RecCodigo = new long[1] ;
			A258RecRUC = "" ;
			A156EmpRuc = "" ;
			A973RecRazSocial = "" ;
			A972RecEmail = "" ;
			A1179RecFchInicio = DateTime.MinValue;
			A265RecAtivo = "" ;
			Gx_emsg = "" ;
			this.pr_default = new DataStoreProvider(context, new pnuc099__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00D83_A258RecRUC, P00D83_A156EmpRuc, P00D83_A973RecRazSocial, P00D83_n973RecRazSocial, P00D83_A972RecEmail, P00D83_n972RecEmail, P00D83_A1179RecFchInicio, P00D83_n1179RecFchInicio, P00D83_A265RecAtivo, P00D83_A257RecCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Holds the SQL for the four cursors. Their positions in getCursors are the indexes
	/// executePrivate passes to pr_default.
	/// </summary>
	public class pnuc099__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Order matters: index 0 delete, 1 select, 2 update and 3 insert, matching the execute
		/// calls and the buffer sets in initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			 };
		}

		/// <summary>
		/// Static, so it is shared by all instances and built only on the first getCursors call,
		/// while it is still null.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00D82;
				 // The RUC is bound as Char(12), and the SQL trims it with RTRIM(LTRIM()) before
				 // comparing it with RecRUC.
				 prmP00D82 = new Object[] {
				new Object[] {"@AV13RucEmisoresMailItem__Ruc",SqlDbType.Char,12,0}
				 };
				 Object[] prmP00D83;
				 prmP00D83 = new Object[] {
				new Object[] {"@AV13RucEmisoresMailItem__Ruc",SqlDbType.Char,12,0}
				 };
				 Object[] prmP00D84;
				 prmP00D84 = new Object[] {
				new Object[] {"@RecRazSocial",SqlDbType.VarChar,150,0} ,
				new Object[] {"@RecEmail",SqlDbType.VarChar,300,0} ,
				new Object[] {"@RecFchInicio",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@RecCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@RecRUC",SqlDbType.Char,12,0}
				 };
				 Object[] prmP00D85;
				 prmP00D85 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@RecCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@RecRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@RecTipoLayout",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
				new Object[] {"@RecEmail",SqlDbType.VarChar,300,0} ,
				new Object[] {"@RecRazSocial",SqlDbType.VarChar,150,0} ,
				new Object[] {"@RecFchInicio",SqlDbType.DateTime,8,0}
				 };
				 // The delete's EmpRuc filter (not null and not empty) is the exact complement of
				 // the select's, so one item never deletes rows it then updates.
				 def= new CursorDef[] {
					new CursorDef("P00D82", "DELETE FROM [TNUC016]  WHERE (Not [EmpRuc] IS NULL and Not ([EmpRuc] = '')) AND ([RecRUC] = RTRIM(LTRIM(@AV13RucEmisoresMailItem__Ruc)))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK  ,prmP00D82)
					,new CursorDef("P00D83", "SELECT [RecRUC], [EmpRuc], [RecRazSocial], [RecEmail], [RecFchInicio], [RecAtivo], [RecCodigo] FROM [TNUC016] WITH (UPDLOCK) WHERE ([EmpRuc] IS NULL or ([EmpRuc] = '')) AND ([RecRUC] = RTRIM(LTRIM(@AV13RucEmisoresMailItem__Ruc))) ORDER BY [EmpRuc], [RecCodigo], [RecRUC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D83,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00D84", "UPDATE [TNUC016] SET [RecRazSocial]=@RecRazSocial, [RecEmail]=@RecEmail, [RecFchInicio]=@RecFchInicio, [RecAtivo]=@RecAtivo  WHERE [EmpRuc] = @EmpRuc AND [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK  ,prmP00D84)
					,new CursorDef("P00D85", "INSERT INTO [TNUC016]([EmpRuc], [RecCodigo], [RecRUC], [RecTipoLayout], [RecAtivo], [RecEmail], [RecRazSocial], [RecFchInicio], [WsvAcuseEnvio], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFE], [WsvAceitacaoCFEMetodo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao]) VALUES(@EmpRuc, @RecCodigo, @RecRUC, @RecTipoLayout, @RecAtivo, @RecEmail, @RecRazSocial, @RecFchInicio, convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK  ,prmP00D85)
				};
			}
		}

		/// <summary>
		/// Only cursor 1 returns rows. Columns 1 to 7 follow the SELECT order, and each nullable
		/// read is followed by wasNull on the same column; RecAtivo has no null flag.
		/// </summary>
		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((string[]) buf[4])[0] = rslt.getVarchar(4);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
							((bool[]) buf[7])[0] = rslt.wasNull(5);
							((string[]) buf[8])[0] = rslt.getVarchar(6);
							((long[]) buf[9])[0] = rslt.getLong(7);
							return;
			}
		}

		/// <summary>
		/// The object array positions differ from the SQL parameter numbers, because each nullable
		/// value is preceded by its null flag in the array.
		/// </summary>
		public void setParameters( int cursor ,
										    IFieldSetter stmt ,
										    Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (string)parms[0]);
							return;
						case 1 :
							stmt.SetParameter(1, (string)parms[0]);
							return;
						case 2 :
							if ( (bool)parms[0] )
							{
								stmt.setNull( 1 , SqlDbType.VarChar );
							}
							else
							{
								stmt.SetParameter(1, (string)parms[1]);
							}
							if ( (bool)parms[2] )
							{
								stmt.setNull( 2 , SqlDbType.VarChar );
							}
							else
							{
								stmt.SetParameter(2, (string)parms[3]);
							}
							if ( (bool)parms[4] )
							{
								stmt.setNull( 3 , SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameter(3, (DateTime)parms[5]);
							}
							// The last four update parameters are RecAtivo and then the keys
							// EmpRuc, RecCodigo and RecRUC for the WHERE clause, taken from the
							// array positions 6 to 9.
							stmt.SetParameter(4, (string)parms[6]);
							stmt.SetParameter(5, (string)parms[7]);
							stmt.SetParameter(6, (long)parms[8]);
							stmt.SetParameter(7, (string)parms[9]);
							return;
						case 3 :
							// The insert's eight parameters follow the VALUES order, taken from 11
							// array entries; email, name and start date each use a preceding null
							// flag.
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							stmt.SetParameter(4, (short)parms[3]);
							stmt.SetParameter(5, (string)parms[4]);
							if ( (bool)parms[5] )
							{
								stmt.setNull( 6 , SqlDbType.VarChar );
							}
							else
							{
								stmt.SetParameter(6, (string)parms[6]);
							}
							if ( (bool)parms[7] )
							{
								stmt.setNull( 7 , SqlDbType.VarChar );
							}
							else
							{
								stmt.SetParameter(7, (string)parms[8]);
							}
							if ( (bool)parms[9] )
							{
								stmt.setNull( 8 , SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameter(8, (DateTime)parms[10]);
							}
							return;
			}
		}

	}
}
