/*
 * Reports whether a unique name is still free for a given company and type. execute copies the
 * arguments into fields, initialize binds one-element buffers to the single cursor defined by
 * pcfe177__default, and ExecutePrivate runs that cursor and sets Ok. Ok ends true only when the
 * trimmed name is non-blank and the query returns no row; a blank name or a matching row leaves it
 * false. The helper class builds the SQL once and copies each fetched column into the buffers by
 * position.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
	public class pcfe177 : GXProcedure {
		public pcfe177()
		{
			context = new Application.GxContext();
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe177( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Ok starts false, and initialize must run before ExecutePrivate because the cursor
		/// provider and its buffers exist only after it.
		/// </summary>
		public void execute( string aP0_RepNomeUnico ,
                           short aP1_RepTipo ,
                           long aP2_EmpCodigo ,
                           out bool aP3_Ok )
		{
			this.AV9RepNomeUnico = aP0_RepNomeUnico;
			this.AV10RepTipo = aP1_RepTipo;
			this.AV11EmpCodigo = aP2_EmpCodigo;
			this.AV8Ok = false ;
			initialize();
			ExecutePrivate();
			aP3_Ok=this.AV8Ok;
		}

		/// <summary>
		/// Returns Ok as the result instead of through an out argument; the out value is routed
		/// into the aP3_Ok field.
		/// </summary>
		public bool executeUdp( string aP0_RepNomeUnico ,
                              short aP1_RepTipo ,
                              long aP2_EmpCodigo )
		{
			execute(aP0_RepNomeUnico, aP1_RepTipo, aP2_EmpCodigo, out aP3_Ok);
			return AV8Ok ;
		}

		public void executeSubmit( string aP0_RepNomeUnico ,
                                 short aP1_RepTipo ,
                                 long aP2_EmpCodigo ,
                                 out bool aP3_Ok )
		{
			this.AV9RepNomeUnico = aP0_RepNomeUnico;
			this.AV10RepTipo = aP1_RepTipo;
			this.AV11EmpCodigo = aP2_EmpCodigo;
			this.AV8Ok = false ;
			SubmitImpl();
			aP3_Ok=this.AV8Ok;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas. */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9RepNomeUnico)) )
			{
				// GXLvl2 records whether the cursor produced a row; it stays 0 when the first
				// status is already 101, which the loop treats as end of data.
				AV12GXLvl2 = 0;
				/* Using cursor P01JB2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10RepTipo, AV9RepNomeUnico});
				// The query is TOP 1, so at most one pass happens. Example: company 5, type 2 and
				// name "X" already stored give one row, GXLvl2 = 1 and Ok false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P01JB2_A1EmpCodigo[0];
					n1EmpCodigo = P01JB2_n1EmpCodigo[0];
					A194RepTipo = P01JB2_A194RepTipo[0];
					A2325RepNomeUnico = P01JB2_A2325RepNomeUnico[0];
					n2325RepNomeUnico = P01JB2_n2325RepNomeUnico[0];
					A193RepCodigo = P01JB2_A193RepCodigo[0];
					AV12GXLvl2 = 1;
					AV8Ok = false;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(0);
				// No row for a non-blank name means the name is free.
				if ( AV12GXLvl2 == 0 )
				{
					AV8Ok = true;
				}
			}
			else
			{
				// A name that is empty or only spaces is rejected without querying.
				AV8Ok = false;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context through the
		/// parameterless constructor; a caller's context stays open.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			P01JB2_A1EmpCodigo = new long[1] ;
			P01JB2_n1EmpCodigo = new bool[] {false} ;
			P01JB2_A194RepTipo = new short[1] ;
			P01JB2_A2325RepNomeUnico = new string[] {""} ;
			P01JB2_n2325RepNomeUnico = new bool[] {false} ;
			P01JB2_A193RepCodigo = new long[1] ;
			A2325RepNomeUnico = "";
			// The buffer order here is the index order getResults writes into, so both must change
			// together.
			pr_default = new DataStoreProvider(context, new pcfe177__default(),
				new Object[][] {
					new Object[] {
					P01JB2_A1EmpCodigo, P01JB2_n1EmpCodigo, P01JB2_A194RepTipo, P01JB2_A2325RepNomeUnico, P01JB2_n2325RepNomeUnico, P01JB2_A193RepCodigo
					}
				}
			);
			/* GeneXus formulas. */
		}

		private short AV10RepTipo ;
		private short AV12GXLvl2 ;
		private short A194RepTipo ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private bool AV8Ok ;
		private bool n1EmpCodigo ;
		private bool n2325RepNomeUnico ;
		private string AV9RepNomeUnico ;
		private string A2325RepNomeUnico ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01JB2_A1EmpCodigo ;
		private bool[] P01JB2_n1EmpCodigo ;
		private short[] P01JB2_A194RepTipo ;
		private string[] P01JB2_A2325RepNomeUnico ;
		private bool[] P01JB2_n2325RepNomeUnico ;
		private long[] P01JB2_A193RepCodigo ;
		private bool aP3_Ok ;
	}

	public class pcfe177__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// def is static and filled on the first getCursors call, so all instances share one cursor
		/// definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP01JB2;
				 // Parameter order must match the object array passed to pr_default.execute:
				 // company, type, name.
				 prmP01JB2 = new Object[] {
				 new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
				 new ParDef("@AV10RepTipo",GXType.Int16,2,0) ,
				 new ParDef("@AV9RepNomeUnico",GXType.VarChar,60,0)
				 } ;
				 // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions
				 // can be seen.
				 def= new CursorDef[] {
					 new CursorDef("P01JB2", "SELECT TOP 1 [EmpCodigo], [RepTipo], [RepNomeUnico], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV11EmpCodigo and [RepTipo] = @AV10RepTipo) AND ([RepNomeUnico] = @AV9RepNomeUnico) ORDER BY [EmpCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JB2,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based SELECT position, and wasNull is checked for the
				// column just read.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
