/*
               File: DP_TNUC055FilaCount
        Description: Count
       Program type: Callable routine
*/
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Queries table tnuc055 in the Logs data store using the optional filters in a
	/// SdtSDTFiltrosFilaIntercambio. It returns the matching rows as a collection of
	/// SdtSDTFilaIntercambioConsulta_Item, newest first.
	/// </summary>
	public class dp_tnuc055filacount : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that creates its own GxContext and loads the data stores. IsMain
		/// is therefore true, so cleanup closes the connections this instance opened.
		/// </summary>
		public dp_tnuc055filacount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program that shares the caller's context. IsMain is
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public dp_tnuc055filacount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the filter, starts an empty result collection, prepares the cursor buffers in
		/// initialize and then runs the query. The out parameter receives whatever ExecutePrivate
		/// added. A filter with nothing set still returns rows, limited only by the fixed
		/// filinttarea = 1 condition.
		/// </summary>
		public void execute( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
							 out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol )
		{
			this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "") ;
			initialize();
			ExecutePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Wraps execute for callers that want the collection as a return value. The out target is
		/// a throwaway field, and the result is read back from Gxm2rootcol.
		/// </summary>
		public GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> executeUdp( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio )
		{
			execute(aP0_SDTFiltrosFilaIntercambio, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
								   out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol )
		{
			AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
			Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "") ;
			SubmitImpl();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Reads every row of cursor P00372 and appends one item per row to Gxm2rootcol. Items keep
		/// the query order: latest filintfchhoracad first, ties broken by the higher filintcodigo.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00372 */
			pr_logs.dynParam(0, new Object[]{ new Object[]{
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Estado ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor ,
												 AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor ,
												 A2597FilIntFchHoraCad ,
												 A2603FilIntEmpCodigo ,
												 A2604FilIntEstado ,
												 A2612FilIntTipo ,
												 A2609FilIntRcpEmpRuc ,
												 A2602FilIntEmiEmpRuc ,
												 A2611FilIntTarea } ,
												 new int[]{
												 8, 8, 4, 8, 4, 10, 10, 10, 2
												 }
			});
			// The dynParam call above passes the filter values and row attributes that
			// getDynamicStatement uses to build this call's SQL. These nine values must line up
			// with the nine ParDef entries in dp_tnuc055filacount__logs. Each RUC is passed twice
			// because its placeholder occurs twice in the text built by conditional_P00372.
			pr_logs.execute(0, new Object[] {AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini, AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim, AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo, AV5SDTFiltrosFilaIntercambio.gxTpr_Estado, AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor});
			// Fetches until the provider status is 101, and readNext at the bottom advances the
			// cursor. If no row matches, the body never runs and the collection stays empty.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				// getResults writes the current row into slot 0 of each P00372_ buffer, and these
				// lines copy it into the row attributes. The n-prefixed flags record whether the
				// nullable RUC and company columns were null.
				A2611FilIntTarea = P00372_A2611FilIntTarea[0];
				A2602FilIntEmiEmpRuc = P00372_A2602FilIntEmiEmpRuc[0];
				n2602FilIntEmiEmpRuc = P00372_n2602FilIntEmiEmpRuc[0];
				A2609FilIntRcpEmpRuc = P00372_A2609FilIntRcpEmpRuc[0];
				n2609FilIntRcpEmpRuc = P00372_n2609FilIntRcpEmpRuc[0];
				A2612FilIntTipo = P00372_A2612FilIntTipo[0];
				A2604FilIntEstado = P00372_A2604FilIntEstado[0];
				A2603FilIntEmpCodigo = P00372_A2603FilIntEmpCodigo[0];
				n2603FilIntEmpCodigo = P00372_n2603FilIntEmpCodigo[0];
				A2597FilIntFchHoraCad = P00372_A2597FilIntFchHoraCad[0];
				A2596FilIntCodigo = P00372_A2596FilIntCodigo[0];
				// A new item is created for each row so every collection entry is a separate
				// object. Only the code and the timestamp are set on it; the other columns are
				// read but not returned.
				Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
				Gxm2rootcol.Add(Gxm1sdtfilaintercambioconsulta, 0);
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intcodigo = A2596FilIntCodigo;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoracad = A2597FilIntFchHoraCad;
				pr_logs.readNext(0);
			}
			// The cursor is closed before cleanup, because cleanup ends the program with ExitApp.
			pr_logs.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, then closes connections only when this instance owns its context,
		/// and finally calls ExitApp.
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
		/// Sets attribute defaults and allocates the one-element buffers that getResults fills. The
		/// DataStoreProvider binds these buffers in the same order as buf indexes 0 to 10 in
		/// getResults, so adding or reordering a column means changing both lists.
		/// </summary>
		public override void initialize( )
		{
			A2597FilIntFchHoraCad = (DateTime)(DateTime.MinValue);
			A2604FilIntEstado = "";
			A2612FilIntTipo = "";
			A2609FilIntRcpEmpRuc = "";
			A2602FilIntEmiEmpRuc = "";
			P00372_A2611FilIntTarea = new short[1] ;
			P00372_A2602FilIntEmiEmpRuc = new string[] {""} ;
			P00372_n2602FilIntEmiEmpRuc = new bool[] {false} ;
			P00372_A2609FilIntRcpEmpRuc = new string[] {""} ;
			P00372_n2609FilIntRcpEmpRuc = new bool[] {false} ;
			P00372_A2612FilIntTipo = new string[] {""} ;
			P00372_A2604FilIntEstado = new string[] {""} ;
			P00372_A2603FilIntEmpCodigo = new long[1] ;
			P00372_n2603FilIntEmpCodigo = new bool[] {false} ;
			P00372_A2597FilIntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
			P00372_A2596FilIntCodigo = new long[1] ;
			Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
			pr_logs = new DataStoreProvider(context, new dp_tnuc055filacount__logs(),
				new Object[][] {
				new Object[] {
				P00372_A2611FilIntTarea, P00372_A2602FilIntEmiEmpRuc, P00372_n2602FilIntEmiEmpRuc, P00372_A2609FilIntRcpEmpRuc, P00372_n2609FilIntRcpEmpRuc, P00372_A2612FilIntTipo, P00372_A2604FilIntEstado, P00372_A2603FilIntEmpCodigo, P00372_n2603FilIntEmpCodigo, P00372_A2597FilIntFchHoraCad,
				P00372_A2596FilIntCodigo
				}
			}
			);
		}

		private short A2611FilIntTarea ;
		private long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo ;
		private long A2603FilIntEmpCodigo ;
		private long A2596FilIntCodigo ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor ;
		private string A2604FilIntEstado ;
		private string A2612FilIntTipo ;
		private string A2609FilIntRcpEmpRuc ;
		private string A2602FilIntEmiEmpRuc ;
		private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini ;
		private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim ;
		private DateTime A2597FilIntFchHoraCad ;
		private bool n2602FilIntEmiEmpRuc ;
		private bool n2609FilIntRcpEmpRuc ;
		private bool n2603FilIntEmpCodigo ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_logs ;
		private short[] P00372_A2611FilIntTarea ;
		private string[] P00372_A2602FilIntEmiEmpRuc ;
		private bool[] P00372_n2602FilIntEmiEmpRuc ;
		private string[] P00372_A2609FilIntRcpEmpRuc ;
		private bool[] P00372_n2609FilIntRcpEmpRuc ;
		private string[] P00372_A2612FilIntTipo ;
		private string[] P00372_A2604FilIntEstado ;
		private long[] P00372_A2603FilIntEmpCodigo ;
		private bool[] P00372_n2603FilIntEmpCodigo ;
		private DateTime[] P00372_A2597FilIntFchHoraCad ;
		private long[] P00372_A2596FilIntCodigo ;
		private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> Gxm2rootcol ;
		private SdtSDTFilaIntercambioConsulta_Item Gxm1sdtfilaintercambioconsulta ;
		private SdtSDTFiltrosFilaIntercambio AV5SDTFiltrosFilaIntercambio ;
		private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol ;
	}

	/// <summary>
	/// Cursor helper for the LOGS data store. It defines cursor P00372, builds its SQL at run time
	/// and maps the result columns into the caller's buffers.
	/// </summary>
	public class dp_tnuc055filacount__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, and built only on the first getCursors call while it is still null, so every
		/// instance shares the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00372;
				 // Holds one ParDef per SQL placeholder, in order of appearance. The emitter and
				 // receiver RUC entries are repeated because each of those conditions uses its
				 // placeholder twice.
				 prmP00372 = new Object[] {
				new ParDef("AV5SDTFi_1Dataini",GXType.DateTime,8,5) ,
				new ParDef("AV5SDTFi_2Datafim",GXType.DateTime,8,5) ,
				new ParDef("AV5SDTFi_3Empcodigo",GXType.Int64,10,0) ,
				new ParDef("AV5SDTFi_4Estado",GXType.NVarChar,1,0) ,
				new ParDef("AV5SDTFi_5Tipo",GXType.NVarChar,2,0) ,
				new ParDef("AV5SDTFi_6Rucemisor",GXType.NVarChar,12,0) ,
				new ParDef("AV5SDTFi_6Rucemisor",GXType.NVarChar,12,0) ,
				new ParDef("AV5SDTFi_7Rucreceptor",GXType.NVarChar,12,0) ,
				new ParDef("AV5SDTFi_7Rucreceptor",GXType.NVarChar,12,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00372", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00372,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Result ordinals 1 to 8 follow the SELECT column order. The string lengths 12, 12, 2 and
		/// 1 match the declared sizes of the RUC, tipo and estado parameters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 12);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 2);
						((string[]) buf[6])[0] = rslt.getString(5, 1);
						((long[]) buf[7])[0] = rslt.getLong(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
						((long[]) buf[10])[0] = rslt.getLong(8);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The fourteen constraint values arrive in the order ExecutePrivate passed
						// them to dynParam. These casts fail if that order or any type changes.
						return conditional_P00372(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Starts from a fixed filinttarea = 1 condition and adds one condition per filter that is
		/// set. A filter counts as unset when the DateTime is MinValue, Empcodigo is 0, or the
		/// string is empty after RTrim. For each unset filter the matching GXv_int1 slot is set to
		/// 1 so that parameter is dropped. Example: with only Dataini set, the conditions are
		/// filinttarea = 1 and filintfchhoracad &gt;= :AV5SDTFi_1Dataini, with slot 0 at 0 and
		/// slots 1 to 8 at 1.
		/// </summary>
		protected Object[] conditional_P00372(IGxContext context, DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini, DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim, long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo, string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado, string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo, string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor, string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor, DateTime A2597FilIntFchHoraCad, long A2603FilIntEmpCodigo, string A2604FilIntEstado, string A2612FilIntTipo, string A2609FilIntRcpEmpRuc, string A2602FilIntEmiEmpRuc, short A2611FilIntTarea )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int1;
			// Nine flag slots, one per ParDef entry in cursorDefinitions.
			GXv_int1 = new short [9] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT filinttarea, filintemiempruc, filintrcpempruc, filinttipo, filintestado, filintempcodigo, filintfchhoracad, filintcodigo FROM tnuc055";
			AddWhere(sWhereString, "(filinttarea = 1)");
			if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini) )
			{
				AddWhere(sWhereString, "(filintfchhoracad >= :AV5SDTFi_1Dataini)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim) )
			{
				AddWhere(sWhereString, "(filintfchhoracad <= :AV5SDTFi_2Datafim)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (0==AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo) )
			{
				AddWhere(sWhereString, "(filintempcodigo = :AV5SDTFi_3Empcodigo)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Estado)) )
			{
				AddWhere(sWhereString, "(filintestado = ( :AV5SDTFi_4Estado))");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo)) )
			{
				AddWhere(sWhereString, "(filinttipo = ( :AV5SDTFi_5Tipo))");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor)) )
			{
				// For type RC the emitter RUC is compared with filintrcpempruc; for any other type
				// it is compared with filintemiempruc. The placeholder appears twice here, so
				// slots 5 and 6 are cleared together when this filter is empty.
				AddWhere(sWhereString, "(( ( filinttipo = ( 'RC') and filintrcpempruc = ( :AV5SDTFi_6Rucemisor)) or ( filinttipo <> ( 'RC') and filintemiempruc = ( :AV5SDTFi_6Rucemisor))))");
			}
			else
			{
				GXv_int1[5] = 1;
				GXv_int1[6] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor)) )
			{
				// Mirror of the emitter filter with the columns swapped: RC rows match on
				// filintemiempruc and all other rows on filintrcpempruc. Slots 7 and 8 go
				// together.
				AddWhere(sWhereString, "(( ( filinttipo = ( 'RC') and filintemiempruc = ( :AV5SDTFi_7Rucreceptor)) or ( filinttipo <> ( 'RC') and filintrcpempruc = ( :AV5SDTFi_7Rucreceptor))))");
			}
			else
			{
				GXv_int1[7] = 1;
				GXv_int1[8] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The ORDER BY is appended after all WHERE conditions so the clause order stays valid
			// SQL.
			scmdbuf = scmdbuf + " ORDER BY filintfchhoracad DESC, filintcodigo DESC";
			// Slot 0 returns the finished SQL text and slot 1 returns the parameter skip flags.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
