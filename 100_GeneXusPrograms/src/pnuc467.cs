/*
 * Takes a company code and a user code, checks the user's access to that company through pnuc469,
 * and rebuilds a JSON list of company entries that pnuc108 hands over as a ref string at the start
 * and is given again at the end. With access, the company is looked up in that list: if it is
 * there, its details are refreshed by three single-row queries, otherwise S111 loads them with one
 * joined query. The company then goes first in a new list capped at ten entries, and that first
 * entry alone is returned as AV30JSON. Without access, matching entries are dropped from the list
 * and an error text is set. An exception becomes a message in the Exception output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pnuc467 : GXProcedure
	{
		/// <summary>
		/// Fields prefixed A hold the columns of the current cursor row, and fields prefixed AV
		/// hold the procedure's own values copied from them.
		/// </summary>
		private short A1285EmpSucStatus ;
		private short OV24EmpSucStatus ;
		private short AV24EmpSucStatus ;
		private short A451EmpAmbiente ;
		private short AV27EmpAmbiente ;
		private short AV34CodDGISucursalEmpresa ;
		private short AV37ErrorCode ;
		private short GXt_int2 ;
		private int AV41GXV1 ;
		private int AV45GXV2 ;
		private int AV46GXV3 ;
		private long AV22empCodigo ;
		private long AV26auxUsrCodigo ;
		private long AV31CodigoEmpresa ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private String AV33RucEmpresa ;
		private String A156EmpRuc ;
		private String GXt_char1 ;
		private DateTime GXt_dtime3 ;
		private bool AV36isTemAcesso ;
		private bool AV35isAchou ;
		private bool returnInSub ;
		private String AV30JSON ;
		private String AV25UsrPrefJSON ;
		private String AV38ErrorDsc ;
		private String AV39Exception ;
		private String A810EmpRazSocial ;
		private String AV23EmpRazSocial ;
		private String A563EmpNomSucursal ;
		private String AV32NomeEmpresa ;
		private String AV40auxException ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV20VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV21empresa ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that pr_default fills from the current row; the four groups match
		/// cursors 0 to 3 in the order registered in initialize.
		/// </summary>
		private String[] P014C2_A156EmpRuc ;
		private String[] P014C2_A810EmpRazSocial ;
		private long[] P014C3_A1EmpCodigo ;
		private short[] P014C3_A1285EmpSucStatus ;
		private String[] P014C3_A563EmpNomSucursal ;
		private long[] P014C4_A1EmpCodigo ;
		private short[] P014C4_A451EmpAmbiente ;
		private long[] P014C4_A169ProCodigo ;
		private SdtVariaveisGlobais_EmpresasItem AV29VariaveisGlobais_Empresas2_item ;
		/// <summary>
		/// New list being built: the requested company first, then up to nine entries carried over
		/// from the old list.
		/// </summary>
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV28VariaveisGlobais_Empresas2 ;
		private long[] P014C5_A1EmpCodigo ;
		private String[] P014C5_A563EmpNomSucursal ;
		private String[] P014C5_A156EmpRuc ;
		private String[] P014C5_A810EmpRazSocial ;
		private short[] P014C5_A1285EmpSucStatus ;
		private short[] P014C5_A451EmpAmbiente ;
		private long[] P014C5_A169ProCodigo ;
		private String aP2_JSON ;
		private String aP3_ErrorDsc ;
		private String aP4_Exception ;

		/// <summary>
		/// Standalone entry: it creates its own context and data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pnuc467( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pnuc467( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// Inputs go to fields, outputs are cleared, and after ExecutePrivate the three output
		/// fields are copied back to the out parameters.
		/// </summary>
		public void execute( long aP0_empCodigo ,
                           long aP1_auxUsrCodigo ,
                           out String aP2_JSON ,
                           out String aP3_ErrorDsc ,
                           out String aP4_Exception )
		{
			this.AV22empCodigo = aP0_empCodigo;
			this.AV26auxUsrCodigo = aP1_auxUsrCodigo;
			this.AV30JSON = "" ;
			this.AV38ErrorDsc = "" ;
			this.AV39Exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_JSON=this.AV30JSON;
			aP3_ErrorDsc=this.AV38ErrorDsc;
			aP4_Exception=this.AV39Exception;
		}

		/// <summary>
		/// Same as execute, except the exception text comes back as the return value instead of as
		/// an out parameter.
		/// </summary>
		public String executeUdp( long aP0_empCodigo ,
                                long aP1_auxUsrCodigo ,
                                out String aP2_JSON ,
                                out String aP3_ErrorDsc )
		{
			execute(aP0_empCodigo, aP1_auxUsrCodigo, out aP2_JSON, out aP3_ErrorDsc, out aP4_Exception);
			return AV39Exception ;
		}

		/// <summary>
		/// Sets up inputs as execute does, but runs through SubmitImpl and then copies whatever the
		/// output fields hold at that point.
		/// </summary>
		public void executeSubmit( long aP0_empCodigo ,
                                 long aP1_auxUsrCodigo ,
                                 out String aP2_JSON ,
                                 out String aP3_ErrorDsc ,
                                 out String aP4_Exception )
		{
			AV22empCodigo = aP0_empCodigo;
			AV26auxUsrCodigo = aP1_auxUsrCodigo;
			AV30JSON = "" ;
			AV38ErrorDsc = "" ;
			AV39Exception = "" ;
			SubmitImpl();
			aP2_JSON=this.AV30JSON;
			aP3_ErrorDsc=this.AV38ErrorDsc;
			aP4_Exception=this.AV39Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				GXt_char1 = AV25UsrPrefJSON;
				// The ref string is sent in empty from initialize, and its value afterwards is
				// kept as the list JSON; the arguments 0L and 5 are the same on all three calls in
				// this method.
				new pnuc108(context ).execute(  AV26auxUsrCodigo,  0L,  5, ref  GXt_char1) ;
				AV25UsrPrefJSON = GXt_char1;
				new pnuc469(context ).execute(  AV22empCodigo,  AV26auxUsrCodigo, out  AV36isTemAcesso, out  AV39Exception) ;
				// A non-empty exception from the access check ends the run at once, with JSON and
				// ErrorDsc still empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Exception)) )
				{
					cleanup();
                    return  ;
				}
				if ( AV36isTemAcesso )
				{
					// With an empty list JSON, the lookup is skipped and S111 loads the company
					// straight from the database.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25UsrPrefJSON)) )
					{
						AV20VariaveisGlobais_Empresas.FromJSonString(AV25UsrPrefJSON, null);
						AV35isAchou = false;
						AV41GXV1 = 1;
						// One-based walk over the old list to find entries whose code equals the
						// requested company code.
						while ( AV41GXV1 <= AV20VariaveisGlobais_Empresas.Count )
						{
							AV21empresa = ((SdtVariaveisGlobais_EmpresasItem)AV20VariaveisGlobais_Empresas.Item(AV41GXV1));
							if ( AV21empresa.gxTpr_Codigoempresa == AV22empCodigo )
							{
								AV35isAchou = true;
								AV31CodigoEmpresa = AV21empresa.gxTpr_Codigoempresa;
								AV33RucEmpresa = AV21empresa.gxTpr_Rucempresa;
								/* Using cursor P014C2 */
								pr_default.execute(0, new Object[] {AV33RucEmpresa});
								// Status 101 means no more rows; the query is TOP 1 and the loop
								// breaks after one row, so at most one row is read, and with none
								// AV23EmpRazSocial keeps its earlier value, empty on a first
								// match.
								while ( (pr_default.getStatus(0) != 101) )
								{
									A156EmpRuc = P014C2_A156EmpRuc[0];
									A810EmpRazSocial = P014C2_A810EmpRazSocial[0];
									AV23EmpRazSocial = A810EmpRazSocial;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
									/* No code required for Cursor P014C2. */
								}
								pr_default.close(0);
								/* Using cursor P014C3 */
								pr_default.execute(1, new Object[] {AV22empCodigo});
								// With no branch row, AV24EmpSucStatus stays at 1 from initialize
								// and AV32NomeEmpresa keeps its earlier value.
								while ( (pr_default.getStatus(1) != 101) )
								{
									A1EmpCodigo = P014C3_A1EmpCodigo[0];
									A1285EmpSucStatus = P014C3_A1285EmpSucStatus[0];
									A563EmpNomSucursal = P014C3_A563EmpNomSucursal[0];
									OV24EmpSucStatus = AV24EmpSucStatus;
									AV24EmpSucStatus = A1285EmpSucStatus;
									AV32NomeEmpresa = A563EmpNomSucursal;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
									/* No code required for Cursor P014C3. */
								}
								pr_default.close(1);
								/* Using cursor P014C4 */
								pr_default.execute(2, new Object[] {AV22empCodigo});
								// With no product row, AV27EmpAmbiente keeps its earlier value;
								// ProCodigo is read but not used further.
								while ( (pr_default.getStatus(2) != 101) )
								{
									A1EmpCodigo = P014C4_A1EmpCodigo[0];
									A451EmpAmbiente = P014C4_A451EmpAmbiente[0];
									A169ProCodigo = P014C4_A169ProCodigo[0];
									AV27EmpAmbiente = A451EmpAmbiente;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
									/* No code required for Cursor P014C4. */
								}
								pr_default.close(2);
								GXt_int2 = AV34CodDGISucursalEmpresa;
								GXt_dtime3 = (DateTime)(DateTime.MinValue);
								// pnuc140 supplies a date-time whose time part ResetTime clears
								// before pnuc389 turns the company code and that date into the
								// branch code.
								new pnuc140(context ).execute( out  GXt_dtime3) ;
								new pnuc389(context ).execute(  AV22empCodigo,  DateTimeUtil.ResetTime( GXt_dtime3), out  GXt_int2) ;
								AV34CodDGISucursalEmpresa = GXt_int2;
								// The matched entry is taken out of the old list, so it is not
								// copied again behind the fresh entry built below.
								AV20VariaveisGlobais_Empresas.RemoveItem(AV20VariaveisGlobais_Empresas.IndexOf(AV21empresa));
							}
							AV41GXV1 = (int)(AV41GXV1+1);
						}
						// When no entry matched, S111 fills the same fields from the joined query
						// instead.
						if ( ! AV35isAchou )
						{
							S111 ();
							// S111 sets returnInSub to false and nothing in this file sets it
							// true, so this early return is not taken here.
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
					else
					{
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					// The entry is built from the fields set by the lookup or by S111 and becomes
					// the first item of the new list.
					AV29VariaveisGlobais_Empresas2_item = new SdtVariaveisGlobais_EmpresasItem(context);
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Codigoempresa = AV31CodigoEmpresa;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Nomeempresa = AV32NomeEmpresa;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Rucempresa = AV33RucEmpresa;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Emprazsocial = AV23EmpRazSocial;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Coddgisucursalempresa = AV34CodDGISucursalEmpresa;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Empsucstatus = AV24EmpSucStatus;
					AV29VariaveisGlobais_Empresas2_item.gxTpr_Empambiente = AV27EmpAmbiente;
					AV28VariaveisGlobais_Empresas2.Add(AV29VariaveisGlobais_Empresas2_item, 0);
					// Only this single entry is serialized for the JSON output, not the whole
					// list.
					AV30JSON = AV29VariaveisGlobais_Empresas2_item.ToJSonString(false, true);
					AV45GXV2 = 1;
					// Copies remaining old entries in order until the new list holds ten; for
					// example, the fresh entry plus nine old ones makes ten, and the eleventh old
					// entry ends the loop.
					while ( AV45GXV2 <= AV20VariaveisGlobais_Empresas.Count )
					{
						AV21empresa = ((SdtVariaveisGlobais_EmpresasItem)AV20VariaveisGlobais_Empresas.Item(AV45GXV2));
						if ( AV28VariaveisGlobais_Empresas2.Count < 10 )
						{
							AV28VariaveisGlobais_Empresas2.Add(AV21empresa, 0);
						}
						else
						{
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						AV45GXV2 = (int)(AV45GXV2+1);
					}
					// The rebuilt list of up to ten entries is serialized and passed to pnuc108
					// through the same ref parameter.
					GXt_char1 = AV28VariaveisGlobais_Empresas2.ToJSonString(false);
					new pnuc108(context ).execute(  AV26auxUsrCodigo,  0L,  5, ref  GXt_char1) ;
				}
				else
				{
					// Without access, an empty list JSON is left untouched and only the error text
					// is set.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25UsrPrefJSON)) )
					{
						AV20VariaveisGlobais_Empresas.FromJSonString(AV25UsrPrefJSON, null);
						AV46GXV3 = 1;
						while ( AV46GXV3 <= AV20VariaveisGlobais_Empresas.Count )
						{
							AV21empresa = ((SdtVariaveisGlobais_EmpresasItem)AV20VariaveisGlobais_Empresas.Item(AV46GXV3));
							// Each entry with the requested code is removed, and the remaining
							// list is serialized and passed to pnuc108.
							if ( AV21empresa.gxTpr_Codigoempresa == AV22empCodigo )
							{
								AV20VariaveisGlobais_Empresas.RemoveItem(AV20VariaveisGlobais_Empresas.IndexOf(AV21empresa));
							}
							AV46GXV3 = (int)(AV46GXV3+1);
						}
						GXt_char1 = AV20VariaveisGlobais_Empresas.ToJSonString(false);
						new pnuc108(context ).execute(  AV26auxUsrCodigo,  0L,  5, ref  GXt_char1) ;
					}
					// This text goes out as ErrorDsc, while JSON stays empty and Exception is
					// empty unless something threw.
					AV38ErrorDsc = "!Sin acceso a la empresa!";
				}
			}
			catch ( Exception e )
			{
				// Code 101 is passed to pcfe025, which returns a message text; the full exception
				// text is appended after ": ", and JSON keeps whatever was set before the failure.
				AV37ErrorCode = 101;
				GXt_char1 = AV39Exception;
				new pcfe025(context ).execute(  AV37ErrorCode,  0L, out  GXt_char1) ;
				AV39Exception = GXt_char1;
				AV40auxException = e.ToString();
				AV39Exception = AV39Exception + ": " + AV40auxException;
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Loads the company through one joined query over products, branch and RUT tables and then
		/// computes the branch code the same way the main path does.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P014C5 */
			pr_default.execute(3, new Object[] {AV22empCodigo});
			// The inner joins return a row only when all three tables match; with no row every
			// field keeps its earlier value, so AV31CodigoEmpresa is then 0.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = P014C5_A1EmpCodigo[0];
				A563EmpNomSucursal = P014C5_A563EmpNomSucursal[0];
				A156EmpRuc = P014C5_A156EmpRuc[0];
				A810EmpRazSocial = P014C5_A810EmpRazSocial[0];
				A1285EmpSucStatus = P014C5_A1285EmpSucStatus[0];
				A451EmpAmbiente = P014C5_A451EmpAmbiente[0];
				A169ProCodigo = P014C5_A169ProCodigo[0];
				A563EmpNomSucursal = P014C5_A563EmpNomSucursal[0];
				A156EmpRuc = P014C5_A156EmpRuc[0];
				A1285EmpSucStatus = P014C5_A1285EmpSucStatus[0];
				A810EmpRazSocial = P014C5_A810EmpRazSocial[0];
				OV24EmpSucStatus = AV24EmpSucStatus;
				AV31CodigoEmpresa = A1EmpCodigo;
				AV32NomeEmpresa = A563EmpNomSucursal;
				AV33RucEmpresa = A156EmpRuc;
				AV23EmpRazSocial = A810EmpRazSocial;
				AV24EmpSucStatus = A1285EmpSucStatus;
				AV27EmpAmbiente = A451EmpAmbiente;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* No code required for Cursor P014C5. */
			}
			pr_default.close(3);
			// This mirrors the main path: a date from pnuc140 without its time part goes with the
			// company code to pnuc389, which yields the branch code.
			GXt_int2 = AV34CodDGISucursalEmpresa;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			new pnuc140(context ).execute( out  GXt_dtime3) ;
			new pnuc389(context ).execute(  AV22empCodigo,  DateTimeUtil.ResetTime( GXt_dtime3), out  GXt_int2) ;
			AV34CodDGISucursalEmpresa = GXt_int2;
		}

		/// <summary>
		/// CloseCursors always runs, but connections are closed only for a standalone run, since a
		/// nested run shares its caller's context.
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
		/// Resets every value before a run and registers the result buffers with pr_default in
		/// cursor order, so the buffer groups must line up with getResults.
		/// </summary>
		public override void initialize( )
		{
			AV30JSON = "";
			AV38ErrorDsc = "";
			AV39Exception = "";
			AV25UsrPrefJSON = "";
			AV20VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV21empresa = new SdtVariaveisGlobais_EmpresasItem(context);
			AV33RucEmpresa = "";
			P014C2_A156EmpRuc = new String[] {""} ;
			P014C2_A810EmpRazSocial = new String[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV23EmpRazSocial = "";
			P014C3_A1EmpCodigo = new long[1] ;
			P014C3_A1285EmpSucStatus = new short[1] ;
			P014C3_A563EmpNomSucursal = new String[] {""} ;
			A563EmpNomSucursal = "";
			// Start value of the branch status, kept when the status query finds no row.
			AV24EmpSucStatus = 1;
			AV32NomeEmpresa = "";
			P014C4_A1EmpCodigo = new long[1] ;
			P014C4_A451EmpAmbiente = new short[1] ;
			P014C4_A169ProCodigo = new long[1] ;
			AV29VariaveisGlobais_Empresas2_item = new SdtVariaveisGlobais_EmpresasItem(context);
			AV28VariaveisGlobais_Empresas2 = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			GXt_char1 = "";
			AV40auxException = "";
			P014C5_A1EmpCodigo = new long[1] ;
			P014C5_A563EmpNomSucursal = new String[] {""} ;
			P014C5_A156EmpRuc = new String[] {""} ;
			P014C5_A810EmpRazSocial = new String[] {""} ;
			P014C5_A1285EmpSucStatus = new short[1] ;
			P014C5_A451EmpAmbiente = new short[1] ;
			P014C5_A169ProCodigo = new long[1] ;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			// Each inner array is one cursor's buffers, in the column order that getResults writes
			// them.
			pr_default = new DataStoreProvider(context, new pnuc467__default(),
				new Object[][] {
					new Object[] {
					P014C2_A156EmpRuc, P014C2_A810EmpRazSocial
					}
					, new Object[] {
					P014C3_A1EmpCodigo, P014C3_A1285EmpSucStatus, P014C3_A563EmpNomSucursal
					}
					, new Object[] {
					P014C4_A1EmpCodigo, P014C4_A451EmpAmbiente, P014C4_A169ProCodigo
					}
					, new Object[] {
					P014C5_A1EmpCodigo, P014C5_A563EmpNomSucursal, P014C5_A156EmpRuc, P014C5_A810EmpRazSocial, P014C5_A1285EmpSucStatus, P014C5_A451EmpAmbiente, P014C5_A169ProCodigo
					}
				}
			);
		}

	}

	/// <summary>
	/// Holds the four SQL cursors, in the index order 0 to 3 that ExecutePrivate and S111 pass to
	/// pr_default.
	/// </summary>
	public class pnuc467__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by every instance; it is built once, on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// The cursor order here must match the indexes used in pr_default.execute and the cases in
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					, new ForEachCursor(def[1])
					, new ForEachCursor(def[2])
					, new ForEachCursor(def[3])
				};
		}

		private void cursorDefinitions( )
		{
			// Definitions are built only while def is null, so later calls reuse the first set.
			if ( def == null )
			{
				 Object[] prmP014C2;
				 prmP014C2 = new Object[] {
				new ParDef("@AV33RucEmpresa",GXType.NVarChar,12,0)
				};
				 Object[] prmP014C3;
				 prmP014C3 = new Object[] {
				new ParDef("@AV22empCodigo",GXType.Decimal,10,0)
				};
				 Object[] prmP014C4;
				 prmP014C4 = new Object[] {
				new ParDef("@AV22empCodigo",GXType.Decimal,10,0)
				};
				 Object[] prmP014C5;
				 prmP014C5 = new Object[] {
				new ParDef("@AV22empCodigo",GXType.Decimal,10,0)
				};
				// Every query reads with NOLOCK and returns at most one row with TOP 1; the RUT
				// parameter is text of up to 12 characters and the company code is a 10-digit
				// decimal.
				def= new CursorDef[] {
					new CursorDef("P014C2", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV33RucEmpresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014C2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P014C3", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV22empCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014C3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P014C4", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV22empCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014C4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P014C5", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpNomSucursal], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpSucStatus], T1.[EmpAmbiente], T1.[ProCodigo] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV22empCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014C5,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers of the given cursor, with columns one-based in
		/// SELECT order; the RUT column is read as a fixed 12-character string.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((String[]) buf[2])[0] = rslt.getString(3, 12);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					break;
			}
		}

	}

}
