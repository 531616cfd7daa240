/*
 * Imports a collection of electronic receiver items into table TNUC016, keyed by the trimmed
 * RecRUC value. Each row already stored for that RUC is updated with the item's values. An item
 * with no matching row is inserted under a code obtained from pnuc095. When duplicate removal is
 * requested, existing rows for the RUC are deleted first. The caller runs initialize before
 * ExecutePrivate, because initialize builds pr_default over the cursor table in pnuc300__default
 * and the single-slot buffers that getResults fills for the select. A summary or error entry is
 * then logged and cleanup commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc300 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and loads its data stores, and IsMain=true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pnuc300( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and connections, and IsMain=false keeps
		/// cleanup from closing them.
		/// </summary>
		public pnuc300( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and resets the outputs, then runs initialize before
		/// ExecutePrivate so the cursors and buffers exist. The final code and description are
		/// copied back to the out parameters.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
							 bool aP1_isRemoverDuplicados ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV10SDTReceptoresElectronicos = aP0_SDTReceptoresElectronicos;
			this.AV14isRemoverDuplicados = aP1_isRemoverDuplicados;
			AV8ErrorCode = 0 ;
			AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV8ErrorCode;
			aP3_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but returns the description; its out value goes to the aP3_ErrorDsc
		/// field.
		/// </summary>
		public string executeUdp( GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
								  bool aP1_isRemoverDuplicados ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_SDTReceptoresElectronicos, aP1_isRemoverDuplicados, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
								   bool aP1_isRemoverDuplicados ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			this.AV10SDTReceptoresElectronicos = aP0_SDTReceptoresElectronicos;
			this.AV14isRemoverDuplicados = aP1_isRemoverDuplicados;
			AV8ErrorCode = 0 ;
			AV9ErrorDsc = "" ;
			SubmitImpl();
			aP2_ErrorCode=this.AV8ErrorCode;
			aP3_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Items are read 1-based, from 1 to Count. An empty collection skips the loop and still
		/// logs a message with a count of 0.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV8ErrorCode = 0 ;
			AV9ErrorDsc = "" ;
			AV12QtdImportados = 0 ;
			try
			{
				AV20GXV1 = 1 ;
				while ( AV20GXV1 <= AV10SDTReceptoresElectronicos.Count )
				{
					AV15SDTReceptoresElectronicosItem = ((SdtSDTReceptoresElectronicos_Item)AV10SDTReceptoresElectronicos.Item(AV20GXV1)) ;
					// Deleting every row for the RUC means the select below then finds nothing, so
					// the item is always inserted under a fresh code.
					if ( AV14isRemoverDuplicados )
					{
						/* Using cursor P00SN2 */
						pr_default.execute(0, new Object[] {AV15SDTReceptoresElectronicosItem.gxTpr_Recruc});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
					}
					// Stays 0 unless the select returns at least one row, and that decides between
					// update and insert.
					AV22GXLvl26 = 0 ;
					/* Using cursor P00SN3 */
					pr_default.execute(1, new Object[] {AV15SDTReceptoresElectronicosItem.gxTpr_Recruc});
					while ( (pr_default.getStatus(1) != 101) )
					{
						// Index 0 of each P00SN3 array holds the current row, which getResults
						// writes for cursor 1.
						A258RecRUC = P00SN3_A258RecRUC[0] ;
						A973RecRazSocial = P00SN3_A973RecRazSocial[0] ;
						n973RecRazSocial = P00SN3_n973RecRazSocial[0] ;
						A972RecEmail = P00SN3_A972RecEmail[0] ;
						n972RecEmail = P00SN3_n972RecEmail[0] ;
						A1179RecFchInicio = P00SN3_A1179RecFchInicio[0] ;
						n1179RecFchInicio = P00SN3_n1179RecFchInicio[0] ;
						A2065RecFchFinTransicion = P00SN3_A2065RecFchFinTransicion[0] ;
						n2065RecFchFinTransicion = P00SN3_n2065RecFchFinTransicion[0] ;
						A1593RecFchFin = P00SN3_A1593RecFchFin[0] ;
						n1593RecFchFin = P00SN3_n1593RecFchFin[0] ;
						A265RecAtivo = P00SN3_A265RecAtivo[0] ;
						A257RecCodigo = P00SN3_A257RecCodigo[0] ;
						AV22GXLvl26 = 1 ;
						A973RecRazSocial = StringUtil.Trim( AV15SDTReceptoresElectronicosItem.gxTpr_Recrazsocial) ;
						// Clearing the null flags makes the update send these values instead of
						// NULL.
						n973RecRazSocial = false ;
						A972RecEmail = StringUtil.Trim( AV15SDTReceptoresElectronicosItem.gxTpr_Recemail) ;
						n972RecEmail = false ;
						A1179RecFchInicio = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchinicio ;
						n1179RecFchInicio = false ;
						A2065RecFchFinTransicion = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchfintransicion ;
						n2065RecFchFinTransicion = false ;
						A1593RecFchFin = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchfin ;
						n1593RecFchFin = false ;
						// A blank or whitespace value becomes "S". For example, "  " right-trims
						// to "" and so takes the default.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTReceptoresElectronicosItem.gxTpr_Recativo)) )
						{
							A265RecAtivo = "S" ;
						}
						else
						{
							A265RecAtivo = AV15SDTReceptoresElectronicosItem.gxTpr_Recativo ;
						}
						/* Using cursor P00SN4 */
						pr_default.execute(2, new Object[] {n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, A265RecAtivo, A257RecCodigo, A258RecRUC});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
						// Moves to the next row with the same RUC; status 101 ends the loop.
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if ( AV22GXLvl26 == 0 )
					{
						AV17RecCodigo = 0 ;
						GXt_int1 = A257RecCodigo ;
						// The code is an out parameter, so the prior value of GXt_int1 is not
						// passed in.
						new pnuc095(context ).execute( "TNUC016", "", out  GXt_int1) ;
						A257RecCodigo = GXt_int1 ;
						// The stored RUC is trimmed, matching the RTRIM(LTRIM()) comparison the
						// delete and select use.
						A258RecRUC = StringUtil.Trim( AV15SDTReceptoresElectronicosItem.gxTpr_Recruc) ;
						A973RecRazSocial = StringUtil.Trim( AV15SDTReceptoresElectronicosItem.gxTpr_Recrazsocial) ;
						n973RecRazSocial = false ;
						A972RecEmail = StringUtil.Trim( AV15SDTReceptoresElectronicosItem.gxTpr_Recemail) ;
						n972RecEmail = false ;
						A1179RecFchInicio = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchinicio ;
						n1179RecFchInicio = false ;
						A2065RecFchFinTransicion = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchfintransicion ;
						n2065RecFchFinTransicion = false ;
						A1593RecFchFin = AV15SDTReceptoresElectronicosItem.gxTpr_Recfchfin ;
						n1593RecFchFin = false ;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTReceptoresElectronicosItem.gxTpr_Recativo)) )
						{
							A265RecAtivo = "S" ;
						}
						else
						{
							A265RecAtivo = AV15SDTReceptoresElectronicosItem.gxTpr_Recativo ;
						}
						// New rows always get layout 1. The insert SQL fills the remaining columns
						// with fixed empty or zero values.
						A264RecTipoLayout = 1 ;
						/* Using cursor P00SN5 */
						pr_default.execute(3, new Object[] {A257RecCodigo, A258RecRUC, A264RecTipoLayout, A265RecAtivo, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
						// Status 1 from the insert sets Gx_err and the GXM_noupdate message. The
						// loop still continues to the next item.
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
					// Counts every item processed, updated or inserted alike.
					AV12QtdImportados = (long)(AV12QtdImportados+1) ;
					AV20GXV1 = (int)(AV20GXV1+1) ;
				}
				AV8ErrorCode = 0 ;
				AV9ErrorDsc = "Fueron importados %1 receptores electrónicos en la carga inicial de datos." ;
				// Replaces %1 with the count. For example, 5 items produce "Fueron importados 5
				// receptores electrónicos…".
				AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, StringUtil.LTrimStr( (decimal)(AV12QtdImportados), 10, 0), "", "", "", "", "", "", "", "") ;
				// Log type 3 is used on this path and 1 on the exception path.
				AV19TipoLog = 3 ;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception ex )
			{
				// Any exception stops the rest of the items. Code 101 is set, and the description
				// becomes the pcfe025 text for that code, then " - ", then the exception message.
				AV18auxErrorDsc = ex.Message ;
				AV8ErrorCode = 101 ;
				GXt_char2 = AV9ErrorDsc ;
				new pcfe025(context ).execute(  AV8ErrorCode,  0, out  GXt_char2) ;
				AV9ErrorDsc = GXt_char2 + " - " + AV18auxErrorDsc ;
				AV19TipoLog = 1 ;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// cleanup commits on both paths, so rows written before an exception are also
			// committed.
			cleanup();
		}

		/// <summary>
		/// Clears returnInSub and writes a log entry through plog001. The entry carries the current
		/// error code, description, program name and log type.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false ;
			new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV8ErrorCode,  AV9ErrorDsc,  AV23Pgmname,  AV19TipoLog) ;
		}

		/// <summary>
		/// Commits the default store under this program's name and closes the cursors. Connections
		/// are closed only when this instance opened them through the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc300",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each P00SN3 array has one slot. pr_default receives one buffer set per cursor index, and
		/// only index 1, the select, has buffers.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "" ;
			AV15SDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
			P00SN3_A258RecRUC = new string[] {""} ;
			P00SN3_A973RecRazSocial = new string[] {""} ;
			P00SN3_n973RecRazSocial = new bool[] {false} ;
			P00SN3_A972RecEmail = new string[] {""} ;
			P00SN3_n972RecEmail = new bool[] {false} ;
			P00SN3_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
			P00SN3_n1179RecFchInicio = new bool[] {false} ;
			P00SN3_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
			P00SN3_n2065RecFchFinTransicion = new bool[] {false} ;
			P00SN3_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
			P00SN3_n1593RecFchFin = new bool[] {false} ;
			P00SN3_A265RecAtivo = new string[] {""} ;
			P00SN3_A257RecCodigo = new long[1] ;
			A258RecRUC = "" ;
			A973RecRazSocial = "" ;
			A972RecEmail = "" ;
			A1179RecFchInicio = (DateTime)(DateTime.MinValue) ;
			A2065RecFchFinTransicion = (DateTime)(DateTime.MinValue) ;
			A1593RecFchFin = (DateTime)(DateTime.MinValue) ;
			A265RecAtivo = "" ;
			Gx_emsg = "" ;
			AV18auxErrorDsc = "" ;
			GXt_char2 = "" ;
			AV23Pgmname = "" ;
			pr_default = new DataStoreProvider(context, new pnuc300__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00SN3_A258RecRUC, P00SN3_A973RecRazSocial, P00SN3_n973RecRazSocial, P00SN3_A972RecEmail, P00SN3_n972RecEmail, P00SN3_A1179RecFchInicio, P00SN3_n1179RecFchInicio, P00SN3_A2065RecFchFinTransicion, P00SN3_n2065RecFchFinTransicion, P00SN3_A1593RecFchFin,
					P00SN3_n1593RecFchFin, P00SN3_A265RecAtivo, P00SN3_A257RecCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV23Pgmname = "PNUC300" ;
		}

		private short AV8ErrorCode ;
		/// <summary>
		/// Found-row flag for the current item: 0 means insert, 1 means at least one row was
		/// updated.
		/// </summary>
		private short AV22GXLvl26 ;
		private short A264RecTipoLayout ;
		private short AV19TipoLog ;
		private int AV20GXV1 ;
		private int GX_INS300 ;
		/// <summary>
		/// Number of items handled, used in the summary message.
		/// </summary>
		private long AV12QtdImportados ;
		private long A257RecCodigo ;
		private long AV17RecCodigo ;
		private long GXt_int1 ;
		private string A258RecRUC ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private string AV23Pgmname ;
		private DateTime A1179RecFchInicio ;
		private DateTime A2065RecFchFinTransicion ;
		private DateTime A1593RecFchFin ;
		private bool AV14isRemoverDuplicados ;
		/// <summary>
		/// The n-prefixed flags pair with nullable columns. A true flag stores NULL for the
		/// matching value.
		/// </summary>
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private bool n1179RecFchInicio ;
		private bool n2065RecFchFinTransicion ;
		private bool n1593RecFchFin ;
		private bool returnInSub ;
		private string AV9ErrorDsc ;
		private string A973RecRazSocial ;
		private string A972RecEmail ;
		private string A265RecAtivo ;
		private string AV18auxErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTReceptoresElectronicos_Item> AV10SDTReceptoresElectronicos ;
		private SdtSDTReceptoresElectronicos_Item AV15SDTReceptoresElectronicosItem ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 1. Their order must match the Object[] passed in initialize
		/// and the buf indexes used in getResults.
		/// </summary>
		private string[] P00SN3_A258RecRUC ;
		private string[] P00SN3_A973RecRazSocial ;
		private bool[] P00SN3_n973RecRazSocial ;
		private string[] P00SN3_A972RecEmail ;
		private bool[] P00SN3_n972RecEmail ;
		private DateTime[] P00SN3_A1179RecFchInicio ;
		private bool[] P00SN3_n1179RecFchInicio ;
		private DateTime[] P00SN3_A2065RecFchFinTransicion ;
		private bool[] P00SN3_n2065RecFchFinTransicion ;
		private DateTime[] P00SN3_A1593RecFchFin ;
		private bool[] P00SN3_n1593RecFchFin ;
		private string[] P00SN3_A265RecAtivo ;
		private long[] P00SN3_A257RecCodigo ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the SQL, parameter layouts and row reading for the cursors pr_default runs.
	/// </summary>
	public class pnuc300__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions are the cursor numbers used by pr_default.execute: 0 delete, 1 select, 2
		/// update, 3 insert.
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
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built lazily on first use, then reused.
			if ( def == null )
			{
				Object[] prmP00SN2;
				// The RUC parameter is fixed-length NChar 12. The SQL trims it on both sides
				// before comparing.
				prmP00SN2 = new Object[] {
				new ParDef("@AV15SDTR_1Recruc",GXType.NChar,12,0)
				};
				Object[] prmP00SN3;
				prmP00SN3 = new Object[] {
				new ParDef("@AV15SDTR_1Recruc",GXType.NChar,12,0)
				};
				Object[] prmP00SN4;
				// Parameter order must match the value array passed with cursor 2. Each nullable
				// value is preceded there by its null flag.
				prmP00SN4 = new Object[] {
				new ParDef("@RecRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@RecEmail",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@RecAtivo",GXType.NVarChar,1,0) ,
				new ParDef("@RecCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RecRUC",GXType.NChar,12,0)
				};
				Object[] prmP00SN5;
				// Order matches the value array passed with cursor 3: code, RUC, layout and active
				// flag first, then the nullable fields.
				prmP00SN5 = new Object[] {
				new ParDef("@RecCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RecRUC",GXType.NChar,12,0) ,
				new ParDef("@RecTipoLayout",GXType.Int16,2,0) ,
				new ParDef("@RecAtivo",GXType.NVarChar,1,0) ,
				new ParDef("@RecRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@RecEmail",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00SN2", "DELETE FROM [TNUC016]  WHERE [RecRUC] = RTRIM(LTRIM(@AV15SDTR_1Recruc))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SN2)
					,new CursorDef("P00SN3", "SELECT [RecRUC], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecAtivo], [RecCodigo] FROM [TNUC016] WITH (UPDLOCK) WHERE [RecRUC] = RTRIM(LTRIM(@AV15SDTR_1Recruc)) ORDER BY [RecCodigo], [RecRUC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00SN4", "UPDATE [TNUC016] SET [RecRazSocial]=@RecRazSocial, [RecEmail]=@RecEmail, [RecFchInicio]=@RecFchInicio, [RecFchFinTransicion]=@RecFchFinTransicion, [RecFchFin]=@RecFchFin, [RecAtivo]=@RecAtivo  WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SN4)
					,new CursorDef("P00SN5", "INSERT INTO [TNUC016]([RecCodigo], [RecRUC], [RecTipoLayout], [RecAtivo], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [WsvAcuseEnvio], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFE], [WsvAceitacaoCFEMetodo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecDatHorActualizacionCorreo], [RecWsvURL], [RecRespTecEmail]) VALUES(@RecCodigo, @RecRUC, @RecTipoLayout, @RecAtivo, @RecRazSocial, @RecEmail, @RecFchInicio, @RecFchFinTransicion, @RecFchFin, convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK,prmP00SN5)
				};
			}
		}

		/// <summary>
		/// Only cursor 1 returns rows. Columns are read by position into the matching buffer slots.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Nullable columns also record wasNull. RecAtivo and RecCodigo are read without a
				// null flag.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					break;
			}
		}

	}

}
