/*
 * Runs a fixed database setup step against the default data store and reports any failure through
 * an error code and message. A caller enters through the command line, execute, executeUdp or
 * executeSubmit; each stores the mode in AV13TipoDorraVia and then runs ExecutePrivate.
 * ExecutePrivate runs a chain of subroutines that share instance fields and signal early exit
 * through returnInSub. Each database write is an update tried first, with an insert only when the
 * update's status is 101. The companion helper class holds the six SQL statements, and pr_default
 * addresses them by position.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class apupd201 : GXProcedure {
		/// <summary>
		/// Builds a standalone instance, so IsMain is true and cleanup also closes the context's
		/// connections.
		/// </summary>
		public static int Main( string[] args ) {
			return new apupd201().MainImpl( args );
		}
		public int executeCmdLine( string[] args ) {
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads up to three positional arguments and uses 0 or an empty string for any that are
		/// missing. execute assigns both out parameters, so only args[0] changes what the procedure
		/// does. The returned exit code comes from the runtime, not from AV10ErrorCode.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc = "";

			if ( 0 < args.Length )
			{
				aP0_TipoDorraVia = (short)(NumberUtil.Val( ((string) args[0]), "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( ((string) args[1]), "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = ((string) args[2]);
			}
			else
			{
				aP2_ErrorDsc = "";
			}
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and takes the one
		/// named "Default".
		/// </summary>
		public apupd201( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and data stores, and leaves IsMain false
		/// so cleanup does not close connections the caller still owns.
		/// </summary>
		public apupd201( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Resets the result fields before the run so that a reused instance does not return an
		/// earlier run's error. initialize must come before ExecutePrivate because it builds
		/// pr_default, which every cursor call uses.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
						out short aP1_ErrorCode ,
						out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the message comes back as the return value. The message's out
		/// slot is bound to a field only so the call has a target.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
								out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Sets the same inputs as execute but hands the run to SubmitImpl, and copies out whatever
		/// the result fields hold once that call returns.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
								out short aP1_ErrorCode ,
								out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Order of work: the database type check, then the permission routines (only for a
		/// non-matching DBMS), the web-service resource and the tasks. Any exception rolls back,
		/// and the error is reported only through the out values.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			try
			{
				// pnuc089 fills AV9DBMS and may also write a message into AV11ErrorDsc. That
				// message is returned unchanged unless an exception replaces it later.
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				// The two permission subroutines run only when the reported DBMS name differs from
				// this literal. S151 and S141 run in both cases.
				if ( ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 ) )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					// After each subroutine, a set returnInSub ends the run through cleanup. The
					// subroutines shown here always leave it false, so all of them run.
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				/* Execute user subroutine: S151 */
				S151 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch( Exception e )
			{
				// Rolls back everything written in this run and builds the failure result. The
				// CommitDataStores that follows still runs on this path.
				this.context.RollbackDataStores("pupd201",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString() ;
				// Builds, for example, "[APUPD201] 101 - Exceptión no tratada [ <exception text>
				// ]". Str(101, 3, 0) gives "101", and the trims remove padding.
				AV11ErrorDsc = "[" + StringUtil.Trim( AV44Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]" ;
			}
			// Runs on both the normal and the exception path. cleanup then commits once more,
			// closes the cursors and calls ExitApp.
			this.context.CommitDataStores("pupd201",pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Runs the text in AV12SQL as one command when it is not blank, then clears AV12SQL so the
		/// same text cannot run twice. A blank value does nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTE SQL' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" " + AV12SQL;
				// A leading space is added before the text. The command is created, executed and
				// dropped within this call, so no command stays open across calls.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASK_LOOP;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV12SQL = "";
				return  ;
			}
		}

		/// <summary>
		/// Both branches for mode 2 are empty, so this routine only resets returnInSub.
		/// </summary>
		protected void S121( )
		{
			/* 'INICIALIZA PERMISOS' Routine */
			returnInSub = false;
			if ( AV13TipoDorraVia == 2 )
			{
			}
			else
			{
			}
		}

		protected void S131( )
		{
			/* 'EJECUTA PERMISOS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Acts only in mode 1. It makes sure two TNUC022 rows exist for company 0, with types 34
		/// and 35, each active ('A'), run every 60, with execution type 1 and the same start time.
		/// </summary>
		protected void S141( )
		{
			/* 'TAREAS' Routine */
			returnInSub = false;
			if ( AV13TipoDorraVia == 1 )
			{
				// pnuc140 supplies the start time through the temporary GXt_dtime1. Both rows then
				// get the same value.
				GXt_dtime1 = AV43TarIniciarEm;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV43TarIniciarEm = GXt_dtime1;
				AV45GXLvl84 = 0;
				/* Using cursor P01JQ2 */
				pr_default.execute(0, new Object[] {AV43TarIniciarEm});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV45GXLvl84 = 1;
				}
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("TNUC022");
				// Only reached when the update reported 101. The A-fields are loaded with the same
				// values the update would have written, then cursor 1 inserts them.
				if ( AV45GXLvl84 == 0 )
				{
					A859TarEmpCodigo = 0;
					A860TarTipo = 34;
					A861TarAtiva = "A";
					A862TarIntervalo = 60;
					A868TarIniciarEm = AV43TarIniciarEm;
					A1357TarTipExecucao = 1;
					/* Using cursor P01JQ3 */
					pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TNUC022");
					// Status 1 from the insert sets the context error to 1 with the GXM_noupdate
					// message. Neither AV10ErrorCode nor the run's flow is changed by it.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// The same update-then-insert pattern for type 35, using cursors 2 and 3 and the
				// flag AV46GXLvl104.
				AV46GXLvl104 = 0;
				/* Using cursor P01JQ4 */
				pr_default.execute(2, new Object[] {AV43TarIniciarEm});
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV46GXLvl104 = 1;
				}
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC022");
				if ( AV46GXLvl104 == 0 )
				{
					A859TarEmpCodigo = 0;
					A860TarTipo = 35;
					A861TarAtiva = "A";
					A862TarIntervalo = 60;
					A868TarIniciarEm = AV43TarIniciarEm;
					A1357TarTipExecucao = 1;
					/* Using cursor P01JQ5 */
					pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC022");
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
		}

		/// <summary>
		/// Loads the fixed description, environment, protocol, server, URL base, port and type of
		/// web-service record 29 into the AV fields, which S161 reads.
		/// </summary>
		protected void S151( )
		{
			/* 'RECURSO - WSV' Routine */
			returnInSub = false;
			AV34WsvCodigo = 29;
			AV35WsvDescricao = "Cambiar Datos de Contacto";
			AV36WsvAmbiente = 3;
			AV42WsvProtocolo = 1;
			AV37WsvServidor = "efactura.dgi.gub.uy";
			AV38WsvURLBase = "efactura/ws_ActCttProv";
			AV39WsvPorta = 6450;
			AV40WsvTipo = 1;
			/* Execute user subroutine: S161 */
			S161 ();
			// S161 always leaves returnInSub false, so this early exit is not taken by the code
			// shown.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Writes web-service record AV34WsvCodigo: it first derives the address, then updates the
		/// row by code and inserts one only when the update reports status 101.
		/// </summary>
		protected void S161( )
		{
			/* 'CREATE/UPDATE RECURSO - WSV' Routine */
			returnInSub = false;
			GXt_char2 = AV41WsvDireccion;
			// pnuc111 builds AV41WsvDireccion from protocol, server, port and URL base. The
			// address stored in the row therefore comes from those four values, not from a
			// constant.
			new pnuc111(context ).execute(  AV42WsvProtocolo,  AV37WsvServidor,  AV39WsvPorta,  AV38WsvURLBase, out  GXt_char2) ;
			AV41WsvDireccion = GXt_char2;
			AV47GXLvl146 = 0;
			// Clearing the null flags makes the nullable address, type and port parameters go to
			// the database as the values given, not as NULL.
			n1000WsvDireccion = false;
			n872WsvTipo = false;
			n219WsvPorta = false;
			/* Using cursor P01JQ6 */
			pr_default.execute(4, new Object[] {n1000WsvDireccion, AV41WsvDireccion, n872WsvTipo, AV40WsvTipo, n219WsvPorta, AV39WsvPorta, AV38WsvURLBase, AV37WsvServidor, AV42WsvProtocolo, AV36WsvAmbiente, AV35WsvDescricao, AV34WsvCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				AV47GXLvl146 = 1;
			}
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TNUC011");
			// The insert copies every AV value into the matching A-field and sets WsvWebProtocol
			// to 0 in the SQL. An existing row's WsvWebProtocol is not touched by the update.
			if ( AV47GXLvl146 == 0 )
			{
				A214WsvCodigo = AV34WsvCodigo;
				A268WsvDescricao = AV35WsvDescricao;
				A215WsvAmbiente = AV36WsvAmbiente;
				A216WsvProtocolo = AV42WsvProtocolo;
				A217WsvServidor = AV37WsvServidor;
				A218WsvURLBase = AV38WsvURLBase;
				A219WsvPorta = AV39WsvPorta;
				n219WsvPorta = false;
				A872WsvTipo = AV40WsvTipo;
				n872WsvTipo = false;
				A1000WsvDireccion = AV41WsvDireccion;
				n1000WsvDireccion = false;
				/* Using cursor P01JQ7 */
				pr_default.execute(5, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TNUC011");
				// Same status-1 check as the task inserts: it sets only the context error and
				// message.
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Commits, closes cursors and closes connections only for a standalone instance. ExitApp
		/// then ends the run, so this must be the last step.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupd201",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every string and date field a defined start value and creates pr_default. The six
		/// empty buffers line up with the six cursors, which all write and return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV9DBMS = "";
			AV8AuxErrorDsc = "";
			AV44Pgmname = "";
			AV12SQL = "";
			cmdBuffer = "";
			AV43TarIniciarEm = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A868TarIniciarEm = (DateTime)(DateTime.MinValue);
			A861TarAtiva = "";
			Gx_emsg = "";
			AV35WsvDescricao = "";
			AV37WsvServidor = "";
			AV38WsvURLBase = "";
			AV41WsvDireccion = "";
			GXt_char2 = "";
			A1000WsvDireccion = "";
			A218WsvURLBase = "";
			A217WsvServidor = "";
			A268WsvDescricao = "";
			pr_default = new DataStoreProvider(context, new apupd201__default(),
				new Object[][] {
					new Object[]{
					}
					, new Object[]{
					}
					, new Object[]{
					}
					, new Object[]{
					}
					, new Object[]{
					}
					, new Object[]{
					}
				}
			);
			AV44Pgmname = "APUPD201";
			AV44Pgmname = "APUPD201";
		}

		/// <summary>
		/// Mode from the first input. Only 1 (tasks) and 2 (an empty branch) are tested.
		/// </summary>
		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private short AV45GXLvl84 ;
		private short A860TarTipo ;
		private short A1357TarTipExecucao ;
		private short AV46GXLvl104 ;
		private short AV36WsvAmbiente ;
		private short AV42WsvProtocolo ;
		private short AV40WsvTipo ;
		private short AV47GXLvl146 ;
		private short A872WsvTipo ;
		private short A216WsvProtocolo ;
		private short A215WsvAmbiente ;
		private int GX_INS99 ;
		private int AV39WsvPorta ;
		private int A219WsvPorta ;
		private int GX_INS37 ;
		private long A859TarEmpCodigo ;
		private long A862TarIntervalo ;
		private long AV34WsvCodigo ;
		private long A214WsvCodigo ;
		private string AV44Pgmname ;
		private string cmdBuffer ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private DateTime AV43TarIniciarEm ;
		private DateTime GXt_dtime1 ;
		private DateTime A868TarIniciarEm ;
		/// <summary>
		/// Set by a subroutine to ask its caller to stop. Each subroutine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators for the nullable WSV columns. False means the paired value is sent as
		/// is.
		/// </summary>
		private bool n1000WsvDireccion ;
		private bool n872WsvTipo ;
		private bool n219WsvPorta ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private string A861TarAtiva ;
		private string AV35WsvDescricao ;
		private string AV37WsvServidor ;
		private string AV38WsvURLBase ;
		private string AV41WsvDireccion ;
		private string A1000WsvDireccion ;
		private string A218WsvURLBase ;
		private string A217WsvServidor ;
		private string A268WsvDescricao ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the SQL and parameter layout for apupd201's cursors. Array position is the index
	/// passed to pr_default.execute, so reordering def changes which statement each call runs.
	/// </summary>
	public class apupd201__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance. The null check below makes the
		/// first getCursors call fill it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01JQ2;
				prmP01JQ2 = new Object[] {
					new ParDef("@TarIniciarEm",GXType.DateTime,8,5)
				};
				Object[] prmP01JQ3;
				prmP01JQ3 = new Object[] {
					new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
					new ParDef("@TarTipo",GXType.Int16,4,0) ,
					new ParDef("@TarAtiva",GXType.NChar,1,0) ,
					new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
					new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
					new ParDef("@TarTipExecucao",GXType.Int16,1,0)
				};
				Object[] prmP01JQ4;
				prmP01JQ4 = new Object[] {
					new ParDef("@TarIniciarEm",GXType.DateTime,8,5)
				};
				Object[] prmP01JQ5;
				prmP01JQ5 = new Object[] {
					new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
					new ParDef("@TarTipo",GXType.Int16,4,0) ,
					new ParDef("@TarAtiva",GXType.NChar,1,0) ,
					new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
					new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
					new ParDef("@TarTipExecucao",GXType.Int16,1,0)
				};
				Object[] prmP01JQ6;
				prmP01JQ6 = new Object[] {
					new ParDef("@WsvDireccion",GXType.NChar,300,0){Nullable=true} ,
					new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
					new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
					new ParDef("@WsvURLBase",GXType.NChar,100,0) ,
					new ParDef("@WsvServidor",GXType.NChar,50,0) ,
					new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
					new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
					new ParDef("@WsvDescricao",GXType.NChar,100,0) ,
					new ParDef("@AV34WsvCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP01JQ7;
				prmP01JQ7 = new Object[] {
					new ParDef("@WsvCodigo",GXType.Decimal,10,0) ,
					new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
					new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
					new ParDef("@WsvServidor",GXType.NChar,50,0) ,
					new ParDef("@WsvURLBase",GXType.NChar,100,0) ,
					new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
					new ParDef("@WsvDescricao",GXType.NChar,100,0) ,
					new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
					new ParDef("@WsvDireccion",GXType.NChar,300,0){Nullable=true}
				};
				// Entries 0–3 handle task types 34 and 35 (each an update, then an insert), and
				// entries 4–5 handle the web-service row. The update entries also carry
				// GX_MASK_LOOP in their error mask, but the inserts do not. The inserts fill the
				// remaining columns with a fixed date literal, an empty string and integer zeros.
				def= new CursorDef[] {
					new CursorDef("P01JQ2", "UPDATE [TNUC022] SET [TarTipExecucao]=1, [TarIniciarEm]=@TarIniciarEm, [TarIntervalo]=60, [TarAtiva]='A'  WHERE [TarEmpCodigo] = 0 and [TarTipo] = 34", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASK_LOOP,prmP01JQ2)
					,new CursorDef("P01JQ3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01JQ3)
					,new CursorDef("P01JQ4", "UPDATE [TNUC022] SET [TarTipExecucao]=1, [TarIniciarEm]=@TarIniciarEm, [TarIntervalo]=60, [TarAtiva]='A'  WHERE [TarEmpCodigo] = 0 and [TarTipo] = 35", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASK_LOOP,prmP01JQ4)
					,new CursorDef("P01JQ5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01JQ5)
					,new CursorDef("P01JQ6", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion, [WsvTipo]=@WsvTipo, [WsvPorta]=@WsvPorta, [WsvURLBase]=@WsvURLBase, [WsvServidor]=@WsvServidor, [WsvProtocolo]=@WsvProtocolo, [WsvAmbiente]=@WsvAmbiente, [WsvDescricao]=@WsvDescricao  WHERE [WsvCodigo] = @AV34WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASK_LOOP,prmP01JQ6)
					,new CursorDef("P01JQ7", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion], [WsvWebProtocol]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01JQ7)
				};
			}
		}

		/// <summary>
		/// Left empty because every cursor is an update or insert, so no result rows are ever read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
