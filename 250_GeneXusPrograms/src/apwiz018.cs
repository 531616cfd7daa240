/*
 * Several independent procedures share one pattern: a constructor either creates its own context
 * (IsMain) or borrows the caller's, then execute runs initialize and ExecutePrivate and copies
 * fields into out parameters, and cleanup closes cursors and closes connections only for a main
 * instance. pnuc308 turns a short code from pnuc547 into a boolean, and pnuc140 passes on a
 * DateTime from pnuc197. extensoes.inicializa gets two sets of thirteen extension values from two
 * procedures and inserts each one into Extensiones through the INSERT cursor that
 * inicializa__default defines. pnuc046 hashes a file or a string with MD5 into lowercase hex.
 * pnuc019 keeps a per-table counter in TNUC015, incrementing an existing row or creating one that
 * starts at 1.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Command;
using GeneXus.Configuration;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Method;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Rest;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;


namespace GeneXus.Programs {
	/// <summary>
	/// Returns true only when pnuc547 yields 2 or 3; every other code, including 0, gives false.
	/// </summary>
	public class pnuc308 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output is reset first, so a caller never sees a value left over from an earlier run
		/// on the same instance.
		/// </summary>
		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			ExecutePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		/// <summary>
		/// Function form of execute: the out value lands in the field aP0_isNuvem and the same
		/// value is returned.
		/// </summary>
		public bool executeUdp( )
		{
			execute(out aP0_isNuvem);
			return AV9isNuvem ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling ExecutePrivate directly, and copies out
		/// whatever AV9isNuvem holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			SubmitImpl();
			aP0_isNuvem=this.AV9isNuvem;
		}

		protected override void ExecutePrivate( )
		{
			// The seed value is overwritten, because pnuc547 takes GXt_int1 as an out parameter.
			GXt_int1 = AV15auxTipoDorraVia;
			new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1;
			// Worked case: a code of 2 or 3 gives true, while 1 or 4 gives false.
			if ( (AV15auxTipoDorraVia==2) || (AV15auxTipoDorraVia==3) )
			{
				AV9isNuvem = true;
			}
			else
			{
				AV9isNuvem = false;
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
		}

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}

namespace GeneXus.Programs.extensoes {
	/// <summary>
	/// Inserts two rows into Extensiones, one for each initializing procedure, and reports a code
	/// and description when an insert throws.
	/// </summary>
	public class inicializa : GXProcedure
	{
		public inicializa( )
			{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores(context);
				// The three data stores are fetched by name from the context, the same way in both
				// constructors.
				dsDashboards = context.GetDataStore( "Dashboards");
				dsLogs = context.GetDataStore( "Logs");
				dsDefault = context.GetDataStore( "Default");
				IsMain = true;
				context.SetDefaultTheme("Blank", false);
			}

			public inicializa( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsDashboards = context.GetDataStore( "Dashboards");
				dsLogs = context.GetDataStore( "Logs");
				dsDefault = context.GetDataStore( "Default");
			}

			/// <summary>
			/// Code and description start at 0 and "", and only the catch block in S111 changes
			/// them.
			/// </summary>
			public void execute( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
			{
				this.AV10ErrorCode = 0 ;
				this.AV11ErrorDsc = "" ;
				initialize();
				ExecutePrivate();
				aP0_ErrorCode=this.AV10ErrorCode;
				aP1_ErrorDsc=this.AV11ErrorDsc;
			}

			/// <summary>
			/// Returns the description and hands the code back through the out parameter.
			/// </summary>
			public string executeUdp( out short aP0_ErrorCode )
			{
				execute(out aP0_ErrorCode, out aP1_ErrorDsc);
				return AV11ErrorDsc ;
			}

			public void executeSubmit( out short aP0_ErrorCode ,
                                       out string aP1_ErrorDsc )
			{
				this.AV10ErrorCode = 0 ;
				this.AV11ErrorDsc = "" ;
				SubmitImpl();
				aP0_ErrorCode=this.AV10ErrorCode;
				aP1_ErrorDsc=this.AV11ErrorDsc;
			}

			protected override void ExecutePrivate( )
			{
				// Fills all thirteen AV fields with the first extension's column values, which
				// S111 then inserts.
				new GeneXus.Programs.extensoes.inicializnorteriamail(context ).execute( out  AV13ExtSeq, out  AV14ExtNombre, out  AV15ExtDescripcion, out  AV16ExtEstado, out  AV17ExtActivaPor, out  AV18ExtMiradaPor, out  AV19ExtIcono, out  AV20ExtImagenMin, out  AV22ExtImagen, out  AV23ExtColor, out  AV24ExtURLMasInfo, out  AV25ExtPantallaAcceso, out  AV26ExtParametros) ;
				S111 ();
				// S111 sets returnInSub to false at its start; if it were true, the rest would be
				// skipped and cleanup would run at once.
				if (returnInSub) { cleanup(); return; }
				// Reuses the same AV fields, so the first extension's values are replaced before
				// the second insert.
				new GeneXus.Programs.extensoes.inicializadeclaracionproveedores(context ).execute( out  AV13ExtSeq, out  AV14ExtNombre, out  AV15ExtDescripcion, out  AV16ExtEstado, out  AV17ExtActivaPor, out  AV18ExtMiradaPor, out  AV19ExtIcono, out  AV20ExtImagenMin, out  AV22ExtImagen, out  AV23ExtColor, out  AV24ExtURLMasInfo, out  AV25ExtPantallaAcceso, out  AV26ExtParametros) ;
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
			}

			/// <summary>
			/// Copies the AV values into the A fields bound to cursor 0 and runs the INSERT. A
			/// caught exception only sets the error outputs, so ExecutePrivate still goes on to the
			/// second insert, and a failure there overwrites the first one's description.
			/// </summary>
			protected void S111( )
			{
				returnInSub = false;
				try
				{
					A2026ExtSeq = AV13ExtSeq;
					A2027ExtNombre = AV14ExtNombre;
					A2028ExtDescripcion = AV15ExtDescripcion;
					A2029ExtEstado = AV16ExtEstado;
					A2030ExtActivaPor = AV17ExtActivaPor;
					A2031ExtMiradaPor = AV18ExtMiradaPor;
					A2032ExtIcono = AV19ExtIcono;
					A2033ExtImagenMin = AV20ExtImagenMin;
					A2034ExtImagen = AV22ExtImagen;
					A2035ExtColor = AV23ExtColor;
					A2036ExtURLMasInfo = AV24ExtURLMasInfo;
					// A false null flag means the value is sent even when it is an empty string;
					// the three nullable columns pass their flag just before their value in the
					// parameter array.
					n2036ExtURLMasInfo = false;
					A2037ExtPantallaAcceso = AV25ExtPantallaAcceso;
					n2037ExtPantallaAcceso = false;
					A2060ExtParametros = AV26ExtParametros;
					n2060ExtParametros = false;
					/* Using cursor P01A82 */
					pr_default.execute(0, new Object[] {A2026ExtSeq, A2027ExtNombre, A2028ExtDescripcion, A2029ExtEstado, A2030ExtActivaPor, A2031ExtMiradaPor, A2032ExtIcono, A2033ExtImagenMin, A2034ExtImagen, A2035ExtColor, n2036ExtURLMasInfo, A2036ExtURLMasInfo, n2037ExtPantallaAcceso, A2037ExtPantallaAcceso, n2060ExtParametros, A2060ExtParametros});
					pr_default.close(0);
					// Tells the smart cache that Extensiones changed, so cached reads of that
					// table are not reused.
					pr_default.SmartCacheProvider.SetUpdated("Extensiones") ;
					// A status of 1 sets Gx_err and the GXM_noupdate message but leaves
					// AV10ErrorCode at 0, so the caller's outputs show no error in that case.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				catch ( Exception e )
				{
					// Worked example: with AV28Pgmname "Extensoes.Inicializa", the description
					// becomes "[Extensoes.Inicializa] 101 - General exceptión [ " followed by the
					// exception text and " ]"; Str with width 3 yields "101".
					AV10ErrorCode = 101;
					AV11ErrorDsc = "General exceptión";
					AV12AuxErrorDsc = e.ToString();
					AV11ErrorDsc = "["+StringUtil.Trim( AV28Pgmname)+"] "+StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV11ErrorDsc)+" [ "+StringUtil.Trim( AV12AuxErrorDsc)+" ]";
				}
			}

			public override void cleanup( )
			{
				// Commits pr_default before the cursors close, so both inserts are committed
				// together at the end of the run.
				context.CommitDataStores("extensoes.inicializa",pr_default);
				CloseCursors();
				if ( IsMain )
				{
					context.CloseConnections();
				}
				ExitApp();
			}

			/// <summary>
			/// Resets every string to "" so that no value from a previous run reaches the next
			/// insert, and sets the program name used in error messages.
			/// </summary>
			public override void initialize( )
			{
				AV11ErrorDsc = "";
				AV14ExtNombre = "";
				AV15ExtDescripcion = "";
				AV16ExtEstado = "";
				AV18ExtMiradaPor = "";
				AV19ExtIcono = "";
				AV20ExtImagenMin = "";
				AV22ExtImagen = "";
				AV23ExtColor = "";
				AV24ExtURLMasInfo = "";
				AV25ExtPantallaAcceso = "";
				AV26ExtParametros = "";
				A2027ExtNombre = "";
				A2028ExtDescripcion = "";
				A2029ExtEstado = "";
				A2031ExtMiradaPor = "";
				A2032ExtIcono = "";
				A2033ExtImagenMin = "";
				A2034ExtImagen = "";
				A2035ExtColor = "";
				A2036ExtURLMasInfo = "";
				A2037ExtPantallaAcceso = "";
				A2060ExtParametros = "";
				Gx_emsg = "";
				AV12AuxErrorDsc = "";
				AV28Pgmname = "";
				AV28Pgmname = "Extensoes.Inicializa";
				AV28Pgmname = "Extensoes.Inicializa";
				// The single empty buffer matches the insert cursor, which returns no columns.
				pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.inicializa__default(),
					new Object[][] {
						new Object[] {
						}
					}
				);
			}

			private short AV10ErrorCode ;
			private short AV17ExtActivaPor ;
			private short A2030ExtActivaPor ;
			private int GX_INS259 ;
			private long AV13ExtSeq ;
			private long A2026ExtSeq ;
			private string AV16ExtEstado ;
			private string A2029ExtEstado ;
			private string Gx_emsg ;
			private string AV28Pgmname ;
			private bool returnInSub ;
			private bool n2036ExtURLMasInfo ;
			private bool n2037ExtPantallaAcceso ;
			private bool n2060ExtParametros ;
			private string AV20ExtImagenMin ;
			private string AV22ExtImagen ;
			private string AV26ExtParametros ;
			private string A2033ExtImagenMin ;
			private string A2034ExtImagen ;
			private string A2060ExtParametros ;
			private string AV11ErrorDsc ;
			private string AV14ExtNombre ;
			private string AV15ExtDescripcion ;
			private string AV18ExtMiradaPor ;
			private string AV19ExtIcono ;
			private string AV23ExtColor ;
			private string AV24ExtURLMasInfo ;
			private string AV25ExtPantallaAcceso ;
			private string A2027ExtNombre ;
			private string A2028ExtDescripcion ;
			private string A2031ExtMiradaPor ;
			private string A2032ExtIcono ;
			private string A2035ExtColor ;
			private string A2036ExtURLMasInfo ;
			private string A2037ExtPantallaAcceso ;
			private string AV12AuxErrorDsc ;
			private GeneXus.Data.IGxDataStore dsDashboards ;
			private GeneXus.Data.IGxDataStore dsLogs ;
			private GeneXus.Data.IGxDataStore dsDefault ;
			private IDataStoreProvider pr_default ;
			private short aP0_ErrorCode ;
			private string aP1_ErrorDsc ;
	}

}

namespace GeneXus.Programs.extensoes {
	/// <summary>
	/// Supplies the cursor list for extensoes.inicializa: a single UpdateCursor at index 0 that
	/// holds the Extensiones INSERT.
	/// </summary>
	public class inicializa__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static, so it is built on the first call and then shared by every instance.
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01A82;
				 // The order and types here must match the Object[] that S111 passes to execute(0,
				 // ...). The Nullable entries consume the preceding null flag from that array.
				 prmP01A82 = new Object[] {
				new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@ExtNombre",GXType.NVarChar,40,0) ,
				new ParDef("@ExtDescripcion",GXType.NVarChar,5000,0) ,
				new ParDef("@ExtEstado",GXType.NChar,1,0) ,
				new ParDef("@ExtActivaPor",GXType.Int16,1,0) ,
				new ParDef("@ExtMiradaPor",GXType.NVarChar,1,0) ,
				new ParDef("@ExtIcono",GXType.NVarChar,20,0) ,
				new ParDef("@ExtImagenMin",GXType.NVarChar,99563648,0) ,
				new ParDef("@ExtImagen",GXType.NVarChar,99563648,0) ,
				new ParDef("@ExtColor",GXType.NVarChar,7,0) ,
				new ParDef("@ExtURLMasInfo",GXType.NVarChar,1000,0){Nullable=true} ,
				new ParDef("@ExtPantallaAcceso",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@ExtParametros",GXType.NVarChar,2097152,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P01A82", "INSERT INTO [Extensiones]([ExtSeq], [ExtNombre], [ExtDescripcion], [ExtEstado], [ExtActivaPor], [ExtMiradaPor], [ExtIcono], [ExtImagenMin], [ExtImagen], [ExtColor], [ExtURLMasInfo], [ExtPantallaAcceso], [ExtParametros]) VALUES(@ExtSeq, @ExtNombre, @ExtDescripcion, @ExtEstado, @ExtActivaPor, @ExtMiradaPor, @ExtIcono, @ExtImagenMin, @ExtImagen, @ExtColor, @ExtURLMasInfo, @ExtPantallaAcceso, @ExtParametros)", GxErrorMask.GX_NOMASK,prmP01A82)
				};
			}
		}

		/// <summary>
		/// Left empty because the INSERT returns no result set.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public inicializa__default() : base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             params object[] buf )
		{
			// The explicit interface member forwards to the base class's setParameters, which
			// binds buf to the cursor's ParDefs.
			setParameters( cursor, stmt, buf);
		}
	}

}

namespace GeneXus.Programs {
	/// <summary>
	/// Returns the DateTime that pnuc197.gxep_get produces, with DateTime.MinValue as the starting
	/// value.
	/// </summary>
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out DateTime aP0_Now )
		{
			// MinValue is the default that a caller sees until ExecutePrivate assigns the result.
			this.AV8Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now=this.AV8Now;
		}

		protected override void ExecutePrivate( )
		{
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = AV8Now;
			// gxep_get takes an out parameter, so GXt_dtime1's earlier value does not affect the
			// result.
			new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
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
			// Resets both fields so that no timestamp carries over between runs.
			AV8Now = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}

}

namespace GeneXus.Programs {
	/// <summary>
	/// Produces MD5 digests as lowercase hex through gxep_md5file (file bytes) and gxep_md5string
	/// (UTF-8 text).
	/// </summary>
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Filename ,
                             out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
		}

		public string executeUdp( string aP0_Filename )
		{
			execute(aP0_Filename, out aP1_MD5);
			return AV10MD5 ;
		}

		public void executeSubmit( string aP0_Filename ,
                                   out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			SubmitImpl();
			aP1_MD5=this.AV10MD5;
		}

		/// <summary>
		/// Only calls cleanup, so execute, executeUdp and executeSubmit return an empty string;
		/// only the gxep_ methods compute a hash.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Hashes a whole file. Each of the 16 digest bytes becomes two lowercase hex digits
		/// ("x2"), giving a 32-character result; for example, byte 0x0A appends "0a".
		/// </summary>
		public void gxep_md5file( string aP0_Filename ,
                                  out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			// Reads the entire file into memory in one call; a missing or unreadable file throws
			// before any hash is computed.
			byte[] AV11Buffer = System.IO.File.ReadAllBytes(AV9Filename);
			// The using block disposes the MD5 instance once the digest is formatted.
			using( System.Security.Cryptography.MD5 AV12MD5Hash = System.Security.Cryptography.MD5.Create() )
			{
				byte[] AV13Hash = AV12MD5Hash.ComputeHash( AV11Buffer );
				System.Text.StringBuilder AV14Builder = new System.Text.StringBuilder();
				for ( int AV15i = 0 ; AV15i < AV13Hash.Length ; AV15i++ )
				{
					AV14Builder.Append(AV13Hash[AV15i].ToString("x2"));
				}
				this.AV10MD5 = AV14Builder.ToString().Trim();
			}
			// ExecutePrivate runs cleanup, and cleanup is called again after the result is copied
			// out.
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

		/// <summary>
		/// Same hashing and formatting as gxep_md5file, applied to the text's UTF-8 bytes instead
		/// of a file.
		/// </summary>
		public void gxep_md5string( string aP0_Dados ,
                                    out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			// UTF-8 is used, so each non-ASCII character is hashed as its multi-byte encoding; a
			// null string makes GetBytes throw.
			byte[] AV12Buffer = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using( System.Security.Cryptography.MD5 AV13MD5Hash = System.Security.Cryptography.MD5.Create() )
			{
				byte[] AV14Hash = AV13MD5Hash.ComputeHash( AV12Buffer );
				System.Text.StringBuilder AV15Builder = new System.Text.StringBuilder();
				for ( int AV16i = 0 ; AV16i < AV14Hash.Length ; AV16i++ )
				{
					AV15Builder.Append(AV14Hash[AV16i].ToString("x2"));
				}
				this.AV10MD5 = AV15Builder.ToString().Trim();
			}
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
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
			AV10MD5 = "";
		}

		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}

namespace GeneXus.Programs {
	/// <summary>
	/// Returns the next counter value for a table name, incrementing the stored TNUC015 row or
	/// inserting 1 when no row exists.
	/// </summary>
	public class pnuc019 : GXProcedure
	{
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		public void execute( string aP0_UnsTabela ,
                             out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		public void executeSubmit( string aP0_UnsTabela ,
                                   out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			SubmitImpl();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		/// <summary>
		/// AV10GXLvl3 records whether cursor 0 found a row and selects the insert branch when it
		/// stays 0.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV10GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// Status 101 marks the end of the data; the break means only the first matching row is
			// read and updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV10GXLvl3 = 1;
				// Worked example: a stored 41 becomes 42, which is written back through cursor 1
				// and returned.
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B4 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				break;
			}
			pr_default.close(0);
			// No row found: inserts the table name with counter 1 through cursor 2 and returns 1.
			if ( AV10GXLvl3 == 0 )
			{
				A252UnsCodigo = 1;
				/* Using cursor P001B5 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				// A status of 1 from the insert sets Gx_err and the message, but AV9UnsCodigo is
				// still set to 1.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV9UnsCodigo = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit happens in cleanup, so the update or insert is persisted only when
			// cleanup runs.
			context.CommitDataStores("pnuc019",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The P001B2 arrays are the fetch buffers for cursor 0's two columns. pr_default fills
			// them on each row, and the three buffer entries match the three cursors.
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc019__default(),
				new Object[][] {
					new Object[] {
					P001B2_A251UnsTabela, P001B2_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

}
