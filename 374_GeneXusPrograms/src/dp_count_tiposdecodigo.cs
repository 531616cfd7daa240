/*
 * Lists code rows from table TNUC047 whose description and sigla contain the caller's filter text,
 * sorted by sigla, and returns one SDTTiposDeCodigo item per row carrying only its sigla. execute
 * stores the filters, initialize builds the data store provider and its result buffers, and
 * ExecutePrivate runs the cursor, fills the collection and calls cleanup. The helper class below
 * builds the SQL at run time and adds a LIKE condition only for each filter that is not blank
 * after right-trimming.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dp_count_tiposdecodigo:GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks itself main, so cleanup also closes the database
		/// connections.
		/// </summary>
		public dp_count_tiposdecodigo( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsDashboards = context.GetDataStore("Dashboards");
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public dp_count_tiposdecodigo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDashboards = context.GetDataStore("Dashboards");
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_TipCodSigla ,
							 string aP1_TipCodDesc ,
							 out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP2_Gxm2rootcol )
		{
			this.AV5TipCodSigla = aP0_TipCodSigla;
			this.AV6TipCodDesc = aP1_TipCodDesc;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
			initialize();
			ExecutePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same query as execute, but hands the collection back as the return value.
		/// </summary>
		public GXBaseCollection<SdtSDTTiposDeCodigo_item> executeUdp( string aP0_TipCodSigla ,
																	  string aP1_TipCodDesc )
		{
			execute(aP0_TipCodSigla, aP1_TipCodDesc, out aP2_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
		/// output receives the collection object created here.
		/// </summary>
		public void executeSubmit( string aP0_TipCodSigla ,
								   string aP1_TipCodDesc ,
								   out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP2_Gxm2rootcol )
		{
			this.AV5TipCodSigla = aP0_TipCodSigla;
			this.AV6TipCodDesc = aP1_TipCodDesc;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
			SubmitImpl();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// These four values reach conditional_P00222 in this order, and it decides from them
			// which WHERE conditions the statement gets.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV6TipCodDesc ,
												 AV5TipCodSigla ,
												 A1999TipCodDesc ,
												 A1998TipCodSigla } ,
												 new int[]{
												 10
												 }
			});
			// A trailing '%' is appended after right-trimming, so "ab  " becomes "ab%"; the SQL
			// wraps it in '%' again, making the filter a substring match.
			lV6TipCodDesc = StringUtil.Concat( StringUtil.RTrim( AV6TipCodDesc), "%", "");
			lV5TipCodSigla = StringUtil.Concat( StringUtil.RTrim( AV5TipCodSigla), "%", "");
			/* Using cursor P00222 */
			pr_default.execute(0, new Object[] {lV6TipCodDesc, lV5TipCodSigla});
			// Status 101 means the cursor has no more rows; an empty result leaves the collection
			// empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1998TipCodSigla = P00222_A1998TipCodSigla[0];
				A1999TipCodDesc = P00222_A1999TipCodDesc[0];
				n1999TipCodDesc = P00222_n1999TipCodDesc[0];
				// Each row gets a fresh item, and only TipCodSigla is copied into it.
				Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
				Gxm2rootcol.Add(Gxm1sdttiposdecodigo, 0);
				Gxm1sdttiposdecodigo.gxTpr_Tipcodsigla = A1998TipCodSigla;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The cursor is already closed here; cleanup then closes connections only when running
			// as main and exits.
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
			lV6TipCodDesc = "";
			lV5TipCodSigla = "";
			A1999TipCodDesc = "";
			A1998TipCodSigla = "";
			P00222_A1998TipCodSigla = new string[] {""} ;
			P00222_A1999TipCodDesc = new string[] {""} ;
			P00222_n1999TipCodDesc = new bool[] {false} ;
			Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
			// Cursor 0 writes each row into these one-element arrays, which getResults refills
			// before every loop pass.
			pr_default = new DataStoreProvider(context, new dp_count_tiposdecodigo__default(),
				new Object[][] {
					new Object[] {
					P00222_A1998TipCodSigla, P00222_A1999TipCodDesc, P00222_n1999TipCodDesc
					}
				}
			);
		}

		private bool n1999TipCodDesc ;
		private string AV5TipCodSigla ;
		private string AV6TipCodDesc ;
		private string lV6TipCodDesc ;
		private string lV5TipCodSigla ;
		private string A1999TipCodDesc ;
		private string A1998TipCodSigla ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private string[] P00222_A1998TipCodSigla ;
		private string[] P00222_A1999TipCodDesc ;
		private bool[] P00222_n1999TipCodDesc ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> aP2_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> Gxm2rootcol ;
		private SdtSDTTiposDeCodigo_item Gxm1sdttiposdecodigo ;
	}

	public class dp_count_tiposdecodigo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the statement text plus a flag array: a 1 at index 0 or 1 tells the provider to
		/// skip the description or sigla parameter because its filter is blank. Example: blank
		/// description and sigla "A" give only the sigla condition and flags {1,0}.
		/// </summary>
		protected Object[] conditional_P00222(IGxContext context, string AV6TipCodDesc ,
		string AV5TipCodSigla,
		string A1999TipCodDesc,
		string A1998TipCodSigla )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			short[] GXv_int2 = new short[2];
			Object[] GXv_Object3 = new Object[2];
			scmdbuf.Append("SELECT [TipCodSigla], [TipCodDesc] FROM [TNUC047] WITH (NOLOCK)");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6TipCodDesc))) )
			{
				// The description match lowers both the column and the parameter, so it ignores
				// case.
				AddWhere(sWhereString, "(LOWER([TipCodDesc]) like '%' + RTRIM(LTRIM(LOWER(@lV6TipCodDesc))) + '%')");
			}
			else
			{
				GXv_int2[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5TipCodSigla))) )
			{
				AddWhere(sWhereString, "([TipCodSigla] like '%' + RTRIM(LTRIM(LOWER(@lV5TipCodSigla))) + '%')");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			scmdbuf.Append(sWhereString);
			scmdbuf.Append(" ORDER BY [TipCodSigla]");
			GXv_Object3[0] = scmdbuf.ToString();
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00222(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			// Any cursor number other than 0 falls back to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the sigla, column 2 the description, and the flag records whether
				// the description was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definition array is static, so it is built once and shared by all instances;
			// parameters are NVarChar of length 500 and 10.
			if ( def == null )
			{
				Object[] prmP00222;
				prmP00222 = new Object[] {
					new ParDef("@lV6TipCodDesc",GXType.NVarChar,500,0) ,
					new ParDef("@lV5TipCodSigla",GXType.NVarChar,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00222", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00222,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
	}
}
