/*
 * Returns one page of CFE rows from table TCFE001 for one company, as a collection of
 * SdtSDT_CFE_Manutencao_CFE items. Callers pass filters and paging through execute, executeUdp or
 * executeSubmit. ExecutePrivate turns the page number and page size into row bounds and hands the
 * filter values to the helper class. The helper's conditional_P00122 builds SELECT text holding
 * only the clauses whose filter is set, and each returned row is copied into a new item of the
 * root collection. The parameter order is shared by the ParDef list, the execute argument array
 * and the omission flags, so all three must change together.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps the filter values in AV fields and the current row in A fields. initialize must run
	/// before ExecutePrivate, because it creates pr_default and the row buffers.
	/// </summary>
	public class dp_cfe_manutencao : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, so IsMain is true and
		/// cleanup also closes the connections.
		/// </summary>
		public dp_cfe_manutencao( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public dp_cfe_manutencao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. It stores each filter, creates an empty root collection, builds the
		/// provider in initialize and runs the query. A zero type, status, initial number or final
		/// number, a blank series, or a false date flag turns that filter off, except for status
		/// (see conditional_P00122).
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_CFESerie ,
							 short aP2_CFETipo ,
							 long aP3_CFENumeroInicial ,
							 long aP4_CFENumeroFinal ,
							 short aP5_CFEStatus ,
							 DateTime aP6_InicialDate ,
							 DateTime aP7_FinalDate ,
							 bool aP8_isDataEmissao ,
							 bool aP9_isDataFirma ,
							 short aP10_QtdRegistrosPorPagina ,
							 short aP11_NumeroDaPagina ,
							 out GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol )
		{
			this.AV5EmpCodigo = aP0_EmpCodigo;
			this.AV7CFESerie = aP1_CFESerie;
			this.AV6CFETipo = aP2_CFETipo;
			this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
			this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
			this.AV10CFEStatus = aP5_CFEStatus;
			this.AV19InicialDate = aP6_InicialDate;
			this.AV20FinalDate = aP7_FinalDate;
			this.AV11isDataEmissao = aP8_isDataEmissao;
			this.AV12isDataFirma = aP9_isDataFirma;
			this.AV17QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
			this.AV18NumeroDaPagina = aP11_NumeroDaPagina;
			// The collection must exist before ExecutePrivate runs, because each fetched row is
			// appended to it.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "") ;
			initialize();
			ExecutePrivate();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same run as execute, but the result is returned as well. The out value is also kept in
		/// the field aP12_Gxm2rootcol.
		/// </summary>
		public GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> executeUdp( long aP0_EmpCodigo ,
																	   string aP1_CFESerie ,
																	   short aP2_CFETipo ,
																	   long aP3_CFENumeroInicial ,
																	   long aP4_CFENumeroFinal ,
																	   short aP5_CFEStatus ,
																	   DateTime aP6_InicialDate ,
																	   DateTime aP7_FinalDate ,
																	   bool aP8_isDataEmissao ,
																	   bool aP9_isDataFirma ,
																	   short aP10_QtdRegistrosPorPagina ,
																	   short aP11_NumeroDaPagina )
		{
			execute(aP0_EmpCodigo, aP1_CFESerie, aP2_CFETipo, aP3_CFENumeroInicial, aP4_CFENumeroFinal, aP5_CFEStatus, aP6_InicialDate, aP7_FinalDate, aP8_isDataEmissao, aP9_isDataFirma, aP10_QtdRegistrosPorPagina, aP11_NumeroDaPagina, out aP12_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Passes the run to SubmitImpl instead of calling initialize and ExecutePrivate here.
		/// After SubmitImpl returns, the out parameter receives the collection object created just
		/// above.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_CFESerie ,
								   short aP2_CFETipo ,
								   long aP3_CFENumeroInicial ,
								   long aP4_CFENumeroFinal ,
								   short aP5_CFEStatus ,
								   DateTime aP6_InicialDate ,
								   DateTime aP7_FinalDate ,
								   bool aP8_isDataEmissao ,
								   bool aP9_isDataFirma ,
								   short aP10_QtdRegistrosPorPagina ,
								   short aP11_NumeroDaPagina ,
								   out GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol )
		{
			this.AV5EmpCodigo = aP0_EmpCodigo;
			this.AV7CFESerie = aP1_CFESerie;
			this.AV6CFETipo = aP2_CFETipo;
			this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
			this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
			this.AV10CFEStatus = aP5_CFEStatus;
			this.AV19InicialDate = aP6_InicialDate;
			this.AV20FinalDate = aP7_FinalDate;
			this.AV11isDataEmissao = aP8_isDataEmissao;
			this.AV12isDataFirma = aP9_isDataFirma;
			this.AV17QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
			this.AV18NumeroDaPagina = aP11_NumeroDaPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "") ;
			SubmitImpl();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Computes the paging bounds and registers the dynamic constraint values for cursor 0. It
		/// then opens the cursor and builds one item per row until the cursor reports status 101.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Bounds are 1-based and inclusive. Page 3 with 20 per page gives From = (3-1)*20+1 =
			// 41 and To = 3*20 = 60. With 0 per page, From = 1 and To = 0, so the SQL CASE raises
			// To to the largest bigint and every row from 1 onward is returned.
			GXPagingFrom2 = (int)(((AV18NumeroDaPagina-1)*(AV17QtdRegistrosPorPagina))+1);
			GXPagingTo2 = (int)((AV18NumeroDaPagina*(AV17QtdRegistrosPorPagina)));
			// conditional_P00122 reads this first array by position to build the SQL, so its order
			// must match the casts in getDynamicStatement. Only the AV values shape the text; the
			// A row fields go in at whatever values they hold now.
			pr_default.dynParam(0, new Object[]{ new Object[]{
															A29CFEStatus ,
															AV6CFETipo ,
															AV7CFESerie ,
															AV9CFENumeroFinal ,
															AV8CFENumeroInicial ,
															AV12isDataFirma ,
															AV11isDataEmissao ,
															AV10CFEStatus ,
															A26CFEtipo ,
															A27CFESerie ,
															A28CFENumero ,
															A448CFEDatAssinatura ,
															AV20FinalDate ,
															AV19InicialDate ,
															A32CFEDatEmiss ,
															AV5EmpCodigo ,
															A1EmpCodigo } ,
															new int[]{
															2, 2, 4, 4, 10, 10, 2, 2, 3, 8, 8, 8, 8, 4, 4
															}
															} );
			// The argument order follows prmP00122. The two dates appear twice because the
			// signing-date range and the emission-date range each have their own placeholders.
			// Each paging bound also appears twice, because the SQL uses it in two places.
			pr_default.execute(0, new Object[] {AV5EmpCodigo, AV6CFETipo, AV7CFESerie, AV9CFENumeroFinal, AV8CFENumeroInicial, AV20FinalDate, AV19InicialDate, AV20FinalDate, AV19InicialDate, AV10CFEStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			// getStatus(0) becomes 101 once no row remains; with no matching rows the loop never
			// runs and the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider has already written the current row into slot 0 of each P00122
				// buffer; these lines copy it into the A fields.
				A1EmpCodigo = P00122_A1EmpCodigo[0];
				A29CFEStatus = P00122_A29CFEStatus[0];
				A32CFEDatEmiss = P00122_A32CFEDatEmiss[0];
				A448CFEDatAssinatura = P00122_A448CFEDatAssinatura[0];
				A28CFENumero = P00122_A28CFENumero[0];
				A27CFESerie = P00122_A27CFESerie[0];
				A26CFEtipo = P00122_A26CFEtipo[0];
				A446CFEEmpRuc = P00122_A446CFEEmpRuc[0];
				A51CFERcpRazSocial = P00122_A51CFERcpRazSocial[0];
				A71CFETotMntTotal = P00122_A71CFETotMntTotal[0];
				A986CFENSU = P00122_A986CFENSU[0];
				n986CFENSU = P00122_n986CFENSU[0];
				// Each row gets a fresh item that is added to the root collection, then filled
				// from the A fields.
				Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
				Gxm2rootcol.Add(Gxm1sdt_cfe_manutencao, 0);
				Gxm1sdt_cfe_manutencao.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfeempruc = A446CFEEmpRuc;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfetipo = (short)(A26CFEtipo);
				Gxm1sdt_cfe_manutencao.gxTpr_Cfeserie = A27CFESerie;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfenumero = A28CFENumero;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfedatemiss = A32CFEDatEmiss;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
				Gxm1sdt_cfe_manutencao.gxTpr_Cfestatus = (short)(A29CFEStatus);
				// Fetches the next row into the same one-element buffers, overwriting the previous
				// row's values.
				pr_default.readNext(0);
			}
			// Releases the reader before cleanup closes the remaining cursors and, for a
			// standalone run, the connections.
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance created its own
		/// context, then calls ExitApp.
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
		/// Creates one-element buffer arrays and the DataStoreProvider. The buffer order in the
		/// provider list must match the buf indexes in getResults, since each fetched column is
		/// written into slot 0 of its buffer.
		/// </summary>
		public override void initialize( )
		{
			A27CFESerie = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A32CFEDatEmiss = DateTime.MinValue;
			P00122_A1EmpCodigo = new long[1] ;
			P00122_A29CFEStatus = new short[1] ;
			P00122_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00122_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00122_A28CFENumero = new int[1] ;
			P00122_A27CFESerie = new string[] {""} ;
			P00122_A26CFEtipo = new short[1] ;
			P00122_A446CFEEmpRuc = new string[] {""} ;
			P00122_A51CFERcpRazSocial = new string[] {""} ;
			P00122_A71CFETotMntTotal = new decimal[1] ;
			P00122_A986CFENSU = new long[1] ;
			P00122_n986CFENSU = new bool[] {false} ;
			A446CFEEmpRuc = "";
			A51CFERcpRazSocial = "";
			Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
			pr_default = new DataStoreProvider(context, new dp_cfe_manutencao__default(),
				new Object[][] {
					new Object[] {
					P00122_A1EmpCodigo, P00122_A29CFEStatus, P00122_A32CFEDatEmiss, P00122_A448CFEDatAssinatura, P00122_A28CFENumero, P00122_A27CFESerie, P00122_A26CFEtipo, P00122_A446CFEEmpRuc, P00122_A51CFERcpRazSocial, P00122_A71CFETotMntTotal,
					P00122_A986CFENSU, P00122_n986CFENSU
					}
				}
			);
		}

		private short AV6CFETipo ;
		private short AV10CFEStatus ;
		private short AV17QtdRegistrosPorPagina ;
		private short AV18NumeroDaPagina ;
		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A28CFENumero ;
		private long AV5EmpCodigo ;
		private long AV8CFENumeroInicial ;
		private long AV9CFENumeroFinal ;
		private long A1EmpCodigo ;
		private long A986CFENSU ;
		private decimal A71CFETotMntTotal ;
		private string A446CFEEmpRuc ;
		private DateTime AV19InicialDate ;
		private DateTime AV20FinalDate ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private bool AV11isDataEmissao ;
		private bool AV12isDataFirma ;
		private bool n986CFENSU ;
		private string AV7CFESerie ;
		private string A27CFESerie ;
		private string A51CFERcpRazSocial ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P00122_A1EmpCodigo ;
		private short[] P00122_A29CFEStatus ;
		private DateTime[] P00122_A32CFEDatEmiss ;
		private DateTime[] P00122_A448CFEDatAssinatura ;
		private int[] P00122_A28CFENumero ;
		private string[] P00122_A27CFESerie ;
		private short[] P00122_A26CFEtipo ;
		private string[] P00122_A446CFEEmpRuc ;
		private string[] P00122_A51CFERcpRazSocial ;
		private decimal[] P00122_A71CFETotMntTotal ;
		private long[] P00122_A986CFENSU ;
		private bool[] P00122_n986CFENSU ;
		private SdtSDT_CFE_Manutencao_CFE Gxm1sdt_cfe_manutencao ;
		private GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol ;
	}

	/// <summary>
	/// Defines this procedure's single cursor and maps its result columns into the procedure's
	/// buffers.
	/// </summary>
	public class dp_cfe_manutencao__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 is def[0], a forward-reading cursor whose SQL text comes from
		/// getDynamicStatement at execution time.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Unpacks the dynParam values by position. Changing the array in
					// ExecutePrivate needs the same change here and in conditional_P00122's
					// parameter list.
					return conditional_P00122(context, (short)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (long)dynConstraints[3], (long)dynConstraints[4], (bool)dynConstraints[5], (bool)dynConstraints[6], (short)dynConstraints[7], (short)dynConstraints[8], (string)dynConstraints[9], (int)dynConstraints[10], (DateTime)dynConstraints[11], (DateTime)dynConstraints[12], (DateTime)dynConstraints[13], (DateTime)dynConstraints[14], (long)dynConstraints[15], (long)dynConstraints[16] );
			}
			// Any other cursor number goes to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into the buffers. Column numbers are 1-based and follow the
		/// SELECT list in conditional_P00122.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// CFEEmpRuc is read as a fixed 12-character string. wasNull on column 11 records
				// whether CFENSU was null.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getString(8, 12);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((long[]) buf[10])[0] = rslt.getLong(11);
					((bool[]) buf[11])[0] = rslt.wasNull(11);
					return;
			}
		}

		/// <summary>
		/// Builds the static cursor definitions only once, on the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00122;
				 // The order here is the order of the values passed to pr_default.execute and of
				 // the positions flagged in GXv_int1.
				 prmP00122 = new Object[] {
				new ParDef("@AV5EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV6CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV7CFESerie",GXType.NChar,2,0) ,
				new ParDef("@AV9CFENumeroFinal",GXType.Int64,10,0) ,
				new ParDef("@AV8CFENumeroInicial",GXType.Int64,10,0) ,
				new ParDef("@AV20FinalDate",GXType.Date,8,0) ,
				new ParDef("@AV19InicialDate",GXType.Date,8,0) ,
				new ParDef("@AV20FinalDate",GXType.Date,8,0) ,
				new ParDef("@AV19InicialDate",GXType.Date,8,0) ,
				new ParDef("@AV10CFEStatus",GXType.Int16,2,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00122", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00122, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Builds the SELECT text from the filters and returns it together with an array that
		/// flags, by parameter position, each parameter whose clause was not added. For example,
		/// type 0 and a blank series, with every other filter set, flag positions 1 and 2.
		/// </summary>
		protected Object[] conditional_P00122( IGxContext context ,
												short A29CFEStatus ,
												short AV6CFETipo ,
												string AV7CFESerie ,
												long AV9CFENumeroFinal ,
												long AV8CFENumeroInicial ,
												bool AV12isDataFirma ,
												bool AV11isDataEmissao ,
												short AV10CFEStatus ,
												short A26CFEtipo ,
												string A27CFESerie ,
												int A28CFENumero ,
												DateTime A448CFEDatAssinatura ,
												DateTime AV20FinalDate ,
												DateTime AV19InicialDate ,
												DateTime A32CFEDatEmiss ,
												long AV5EmpCodigo ,
												long A1EmpCodigo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1 ;
			// Index 0 (company) is never flagged because its clause is always added. Indexes 10 to
			// 13 are the paging bounds, which are always used.
			GXv_int1 = new short [14] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			string sSelectString ;
			string sFromString ;
			string sOrderString ;
			sSelectString = " [EmpCodigo], [CFEStatus], [CFEDatEmiss], [CFEDatAssinatura], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [CFERcpRazSocial], [CFETotMntTotal], [CFENSU]";
			sFromString = " FROM [TCFE001] WITH (NOLOCK)";
			sOrderString = "";
			// The company filter applies on every call.
			AddWhere(sWhereString, "([EmpCodigo] = @AV5EmpCodigo)");
			if ( ! (0==AV6CFETipo) )
			{
				AddWhere(sWhereString, "([CFEtipo] = @AV6CFETipo)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Trailing spaces are trimmed first, so a series made only of spaces counts as no
			// filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7CFESerie)) )
			{
				AddWhere(sWhereString, "([CFESerie] = @AV7CFESerie)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV9CFENumeroFinal) )
			{
				AddWhere(sWhereString, "([CFENumero] <= @AV9CFENumeroFinal)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (0==AV8CFENumeroInicial) )
			{
				AddWhere(sWhereString, "([CFENumero] >= @AV8CFENumeroInicial)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// When isDataFirma is true, both bounds apply to the signing date; when isDataEmissao
			// is true, both apply to the emission date. With both true a row must fall in range on
			// both dates; with neither, no date filter is used.
			if ( AV12isDataFirma )
			{
				AddWhere(sWhereString, "([CFEDatAssinatura] <= @AV20FinalDate)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( AV12isDataFirma )
			{
				AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV19InicialDate)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( AV11isDataEmissao )
			{
				AddWhere(sWhereString, "([CFEDatEmiss] <= @AV20FinalDate)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( AV11isDataEmissao )
			{
				AddWhere(sWhereString, "([CFEDatEmiss] >= @AV19InicialDate)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// A zero status does not mean all statuses. It limits rows to the fixed list in this
			// clause, and the status parameter is flagged as unused.
			if ( 0 == AV10CFEStatus )
			{
				AddWhere(sWhereString, "([CFEStatus] IN (2,4,5,6))");
			}
			if ( ! (0==AV10CFEStatus) )
			{
				AddWhere(sWhereString, "([CFEStatus] = @AV10CFEStatus)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Rows are numbered by company, then by CFENSU descending.
			sOrderString = sOrderString + " ORDER BY [EmpCodigo], [CFENSU] DESC";
			// The inner query numbers the filtered rows and the outer query keeps numbers From
			// through To. When To is below From, the upper bound becomes the largest bigint, so
			// the page runs to the last row.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Shared by every instance; filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
	}

}
