/*
 * Stamps every row of GALRORIO with fresh connector package data. ExecutePrivate first gets a
 * reference date-time from pnuc140 and three hash values from pnuc133, one per package file name.
 * It then walks the rows through cursor 0 of pupd004__default, which reads under UPDLOCK in
 * ParCodigo order. For each row it overwrites the hashes, the connector version and the two update
 * timestamps, passes the row's own ParTipoActualizacionConector with the reference time to
 * pnuc312, and writes the row back by ParCodigo through cursor 1. Any exception becomes error code
 * 101 with a formatted message, and cleanup runs on both paths.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that records the current connector package hashes and version and their update
	/// timestamps in every row of GALRORIO.
	/// </summary>
	public class pupd004 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pupd004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves its connections open
		/// for the caller.
		/// </summary>
		public pupd004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// Runs the procedure synchronously; the outputs stay 0 and an empty string unless the
		/// catch block in ExecutePrivate sets them.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV18ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_ErrorCode=this.AV18ErrorCode;
			aP1_ErrorDsc=this.AV17ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and passes only the code out; the description's own out
		/// slot is filled through the aP1_ErrorDsc field.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV17ErrorDsc ;
		}

		/// <summary>
		/// Hands execution to SubmitImpl without calling initialize here, and copies out whatever
		/// the error fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			this.AV18ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			SubmitImpl();
			aP0_ErrorCode=this.AV18ErrorCode;
			aP1_ErrorDsc=this.AV17ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// pnuc140 supplies the reference date-time through the GXt_dtime1 temporary; it is
				// later written as the version timestamp of each row.
				GXt_dtime1 = AV11auxDateTime;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV11auxDateTime = GXt_dtime1;
				// Each pnuc133 call takes a package file name and returns a hash into its own
				// variable, but all three share AV13ParVerConector, so the version written to the
				// rows is the one from the last call.
				new pnuc133(context ).execute(  "DorraViaConectorUY.zip", out  AV12ParVerHASH, out  AV13ParVerConector) ;
				new pnuc133(context ).execute(  "DorraViaConectorUY_completo.zip", out  AV24ParVerHASHNovo, out  AV13ParVerConector) ;
				new pnuc133(context ).execute(  "DorraViaConectorUY_simplificado.zip", out  AV25ParVerHASHNovoSimplificado, out  AV13ParVerConector) ;
				/* Using cursor P007V2 */
				pr_default.execute(0);
				// Cursor 0 is opened just above; each pass copies the fetched one-element buffers
				// into the A-fields, and readNext at the end of the body advances until the status
				// is 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1843ParVerHASHNovoSimplificado = P007V2_A1843ParVerHASHNovoSimplificado[0];
					n1843ParVerHASHNovoSimplificado = P007V2_n1843ParVerHASHNovoSimplificado[0];
					A1842ParVerHASHNovo = P007V2_A1842ParVerHASHNovo[0];
					n1842ParVerHASHNovo = P007V2_n1842ParVerHASHNovo[0];
					A1085ParVerHASH = P007V2_A1085ParVerHASH[0];
					n1085ParVerHASH = P007V2_n1085ParVerHASH[0];
					A1084ParVerConector = P007V2_A1084ParVerConector[0];
					n1084ParVerConector = P007V2_n1084ParVerConector[0];
					A1612ParTipoActualizacionConector = P007V2_A1612ParTipoActualizacionConector[0];
					A1610ParFchHorActualizacionVersion = P007V2_A1610ParFchHorActualizacionVersion[0];
					n1610ParFchHorActualizacionVersion = P007V2_n1610ParFchHorActualizacionVersion[0];
					A1611ParFchHorActualizacionConector = P007V2_A1611ParFchHorActualizacionConector[0];
					n1611ParFchHorActualizacionConector = P007V2_n1611ParFchHorActualizacionConector[0];
					A224ParCodigo = P007V2_A224ParCodigo[0];
					this.OV22ParTipoActualizacionConector = AV22ParTipoActualizacionConector;
					// The fetched hash and version values are replaced outright, and clearing each
					// n-flag makes the update write the value rather than NULL.
					A1843ParVerHASHNovoSimplificado = AV25ParVerHASHNovoSimplificado;
					n1843ParVerHASHNovoSimplificado = false;
					A1842ParVerHASHNovo = AV24ParVerHASHNovo;
					n1842ParVerHASHNovo = false;
					A1085ParVerHASH = AV12ParVerHASH;
					n1085ParVerHASH = false;
					A1084ParVerConector = AV13ParVerConector;
					n1084ParVerConector = false;
					// The row's update type and the reference time go to pnuc312 by ref, so any
					// change pnuc312 makes to AV11auxDateTime carries over into later rows.
					AV22ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
					GXt_dtime1 = AV23auxDateTimeAtualizacao;
					GXt_dtime2 = GXt_dtime1;
					// The result passes through GXt_dtime2 and GXt_dtime1 before landing in
					// AV23auxDateTimeAtualizacao, which becomes the row's connector timestamp.
					new pnuc312(context ).execute( ref  AV22ParTipoActualizacionConector, ref  AV11auxDateTime, out  GXt_dtime2) ;
					GXt_dtime1 = GXt_dtime2;
					AV23auxDateTimeAtualizacao = GXt_dtime1;
					A1610ParFchHorActualizacionVersion = AV11auxDateTime;
					n1610ParFchHorActualizacionVersion = false;
					A1611ParFchHorActualizacionConector = AV23auxDateTimeAtualizacao;
					n1611ParFchHorActualizacionConector = false;
					/* Using cursor P007V3 */
					pr_default.execute(1, new Object[] {n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1085ParVerHASH, A1085ParVerHASH, n1084ParVerConector, A1084ParVerConector, n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, A224ParCodigo});
					// The update above binds each nullable value right after its n-flag, in the
					// ParDef order of P007V3, with A224ParCodigo last as the WHERE key.
					pr_default.close(1);
					// Marks GALRORIO as changed after each row so cached reads are refreshed.
					pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
					pr_default.readNext(0);
				}
				// Reached only when the loop ends without an exception.
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// Example: with code 101 and a pcfe025 text of "Error", the message reads
				// "[PUPD004] 101 - Error [ <exception text> ]"; Str with length 3 fits the
				// three-digit code exactly.
				AV18ErrorCode = 101;
				GXt_char3 = AV17ErrorDsc;
				new pcfe025(context ).execute(  AV18ErrorCode,  0L, out  GXt_char3) ;
				AV17ErrorDsc = GXt_char3;
				AV21AuxErrorDsc = e.ToString();
				AV17ErrorDsc = "["+StringUtil.Trim( AV27Pgmname)+"] "+StringUtil.Str( (decimal)(AV18ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV17ErrorDsc)+" [ "+StringUtil.Trim( AV21AuxErrorDsc)+" ]";
			}
			// Runs whether or not the catch fired, so the error outputs are already final when
			// execute copies them.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only by a standalone instance; a nested one leaves them to
			// the owner of the context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets every working value before each run, so nothing from an earlier execute on
			// the same instance carries into the next.
			AV17ErrorDsc = "";
			AV11auxDateTime = (DateTime)(DateTime.MinValue);
			AV12ParVerHASH = "";
			AV13ParVerConector = "";
			AV24ParVerHASHNovo = "";
			AV25ParVerHASHNovoSimplificado = "";
			// Each fetch buffer is a one-element array that getResults overwrites per row; their
			// order here must match the buf indices 0 to 13 in getResults.
			P007V2_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
			P007V2_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
			P007V2_A1842ParVerHASHNovo = new string[] {""} ;
			P007V2_n1842ParVerHASHNovo = new bool[] {false} ;
			P007V2_A1085ParVerHASH = new string[] {""} ;
			P007V2_n1085ParVerHASH = new bool[] {false} ;
			P007V2_A1084ParVerConector = new string[] {""} ;
			P007V2_n1084ParVerConector = new bool[] {false} ;
			P007V2_A1612ParTipoActualizacionConector = new short[1] ;
			P007V2_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
			P007V2_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
			P007V2_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
			P007V2_n1611ParFchHorActualizacionConector = new bool[] {false} ;
			P007V2_A224ParCodigo = new long[1] ;
			A1843ParVerHASHNovoSimplificado = "";
			A1842ParVerHASHNovo = "";
			A1085ParVerHASH = "";
			A1084ParVerConector = "";
			A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
			A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			// Starts at 1, but the loop replaces it from each row before pnuc312 sees it.
			AV22ParTipoActualizacionConector = 1;
			AV23auxDateTimeAtualizacao = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_char3 = "";
			AV21AuxErrorDsc = "";
			AV27Pgmname = "";
			// Binds the helper's cursors to the buffers: the first inner array belongs to the
			// select cursor, the empty second one to the update cursor, which returns no rows.
			pr_default = new DataStoreProvider(context, new pupd004__default(),
				new Object[][] {
					new Object[] {
					P007V2_A1843ParVerHASHNovoSimplificado, P007V2_n1843ParVerHASHNovoSimplificado, P007V2_A1842ParVerHASHNovo, P007V2_n1842ParVerHASHNovo, P007V2_A1085ParVerHASH, P007V2_n1085ParVerHASH, P007V2_A1084ParVerConector, P007V2_n1084ParVerConector, P007V2_A1612ParTipoActualizacionConector, P007V2_A1610ParFchHorActualizacionVersion, 
					P007V2_n1610ParFchHorActualizacionVersion, P007V2_A1611ParFchHorActualizacionConector, P007V2_n1611ParFchHorActualizacionConector, P007V2_A224ParCodigo
					}
					, new Object[] {
					}
				}
			);
			// The program name set here is the bracketed prefix of any error message.
			AV27Pgmname = "PUPD004";
			/* GeneXus formulas. */
			AV27Pgmname = "PUPD004";
		}

		private short AV18ErrorCode ;
		private short A1612ParTipoActualizacionConector ;
		private short OV22ParTipoActualizacionConector ;
		private short AV22ParTipoActualizacionConector ;
		private long A224ParCodigo ;
		private string GXt_char3 ;
		private string AV27Pgmname ;
		private DateTime AV11auxDateTime ;
		private DateTime A1610ParFchHorActualizacionVersion ;
		private DateTime A1611ParFchHorActualizacionConector ;
		private DateTime AV23auxDateTimeAtualizacao ;
		private DateTime GXt_dtime1 ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Each n-flag pairs with the A-field of the same number and is true when that column holds
		/// NULL.
		/// </summary>
		private bool n1843ParVerHASHNovoSimplificado ;
		private bool n1842ParVerHASHNovo ;
		private bool n1085ParVerHASH ;
		private bool n1084ParVerConector ;
		private bool n1610ParFchHorActualizacionVersion ;
		private bool n1611ParFchHorActualizacionConector ;
		private string AV17ErrorDsc ;
		private string AV12ParVerHASH ;
		private string AV13ParVerConector ;
		private string AV24ParVerHASHNovo ;
		private string AV25ParVerHASHNovoSimplificado ;
		private string A1843ParVerHASHNovoSimplificado ;
		private string A1842ParVerHASHNovo ;
		private string A1085ParVerHASH ;
		private string A1084ParVerConector ;
		private string AV21AuxErrorDsc ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers registered with pr_default in initialize and filled by getResults.
		/// </summary>
		private string[] P007V2_A1843ParVerHASHNovoSimplificado ;
		private bool[] P007V2_n1843ParVerHASHNovoSimplificado ;
		private string[] P007V2_A1842ParVerHASHNovo ;
		private bool[] P007V2_n1842ParVerHASHNovo ;
		private string[] P007V2_A1085ParVerHASH ;
		private bool[] P007V2_n1085ParVerHASH ;
		private string[] P007V2_A1084ParVerConector ;
		private bool[] P007V2_n1084ParVerConector ;
		private short[] P007V2_A1612ParTipoActualizacionConector ;
		private DateTime[] P007V2_A1610ParFchHorActualizacionVersion ;
		private bool[] P007V2_n1610ParFchHorActualizacionVersion ;
		private DateTime[] P007V2_A1611ParFchHorActualizacionConector ;
		private bool[] P007V2_n1611ParFchHorActualizacionConector ;
		private long[] P007V2_A224ParCodigo ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

	/// <summary>
	/// Describes the two SQL statements pupd004 runs and maps the select's columns into its
	/// buffers.
	/// </summary>
	public class pupd004__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the row-reading select and index 1 the update, matching the cursor numbers
		/// passed to pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007V2;
				prmP007V2 = new Object[] {
				} ;
				// ParDef order must match the order in which the UPDATE uses its parameters;
				// hashes take up to 32 characters, the connector version 11, and ParCodigo is the
				// only non-nullable parameter.
				Object[] prmP007V3;
				prmP007V3 = new Object[] {
				new ParDef("@ParVerHASHNovoSimplificado",GXType.VarChar,32,0){Nullable=true} ,
				new ParDef("@ParVerHASHNovo",GXType.VarChar,32,0){Nullable=true} ,
				new ParDef("@ParVerHASH",GXType.VarChar,32,0){Nullable=true} ,
				new ParDef("@ParVerConector",GXType.VarChar,11,0){Nullable=true} ,
				new ParDef("@ParFchHorActualizacionVersion",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@ParFchHorActualizacionConector",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				} ;
				// The select takes UPDLOCK on the rows it reads, orders by ParCodigo and has
				// caching OFF; the update targets a single row by ParCodigo.
				def = new CursorDef[] {
					new CursorDef("P007V2", "SELECT [ParVerHASHNovoSimplificado], [ParVerHASHNovo], [ParVerHASH], [ParVerConector], [ParTipoActualizacionConector], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007V2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P007V3", "UPDATE [GALRORIO] SET [ParVerHASHNovoSimplificado]=@ParVerHASHNovoSimplificado, [ParVerHASHNovo]=@ParVerHASHNovo, [ParVerHASH]=@ParVerHASH, [ParVerConector]=@ParVerConector, [ParFchHorActualizacionVersion]=@ParFchHorActualizacionVersion, [ParFchHorActualizacionConector]=@ParFchHorActualizacionConector  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007V3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals are 1-based in SELECT order; each nullable column stores its
				// value and then its wasNull flag, while ParTipoActualizacionConector and
				// ParCodigo have no flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((long[]) buf[13])[0] = rslt.getLong(8);
					break;
			}
		}
		/// <summary>
		/// Delegates binding of the given cursor's parameter values to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}
	}

}
