/*
 * Runs one filtered, paged query over a company's batches and returns each row as an
 * SdtSDT_Lote_Manutencao_Lote item. execute, or executeUdp, which wraps it, stores the filters and
 * paging and builds the collection. It then calls initialize to bind the row buffers, and
 * ExecutePrivate to compute the offset, hand the filters to the statement builder and copy each
 * row into an item. dp_lote_manutencao__default takes dp_lote_manutencao_count__default's text and
 * flags and adds columns, a tie-break order and OFFSET/FETCH, so a change to the count's filters
 * changes these pages as well.
 */
using System;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// A page of the company's batches (TCFE002) under the filters that dp_lote_manutencao_count counts: page
	/// NumeroDaPagina of QtdRegistrosPorPagina rows, with the columns that the batches' maintenance (zaltarex) shows.
	/// </summary>
	public class dp_lote_manutencao : GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it makes its own context, loads the data stores
		/// and gets Dashboards, Logs and Default, and IsMain makes cleanup close the connections.
		/// </summary>
		public dp_lote_manutencao( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls it: it shares the caller's context, and since IsMain is
		/// false the connections are left to the caller.
		/// </summary>
		public dp_lote_manutencao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo,
							 long aP1_FilLotIDReceptor,
							 short aP2_FilLotSituacao,
							 long aP3_FilLotCodigo,
							 DateTime aP4_FilDateInicial,
							 DateTime aP5_FilDateFinal,
							 short aP6_QtdRegistrosPorPagina,
							 short aP7_NumeroDaPagina,
							 out GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP8_Gxm2rootcol )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV12FilLotIDReceptor = aP1_FilLotIDReceptor;
			this.AV11FilLotSituacao = aP2_FilLotSituacao;
			this.AV10FilLotCodigo = aP3_FilLotCodigo;
			this.AV7FilDateInicial = aP4_FilDateInicial;
			this.AV6FilDateFinal = aP5_FilDateFinal;
			this.AV15QtdRegistrosPorPagina = aP6_QtdRegistrosPorPagina;
			this.AV16NumeroDaPagina = aP7_NumeroDaPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
			initialize();
			ExecutePrivate();
			aP8_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection that execute hands back through its out parameter, for
		/// callers that want a return value.
		/// </summary>
		public GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> executeUdp( long aP0_EmpCodigo,
																		 long aP1_FilLotIDReceptor,
																		 short aP2_FilLotSituacao,
																		 long aP3_FilLotCodigo,
																		 DateTime aP4_FilDateInicial,
																		 DateTime aP5_FilDateFinal ,
																		 short aP6_QtdRegistrosPorPagina ,
																		 short aP7_NumeroDaPagina )
		{
			this.execute(aP0_EmpCodigo, aP1_FilLotIDReceptor, aP2_FilLotSituacao, aP3_FilLotCodigo, aP4_FilDateInicial, aP5_FilDateFinal, aP6_QtdRegistrosPorPagina, aP7_NumeroDaPagina, out aP8_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Copies the arguments as execute does, but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself. aP8 gets whatever Gxm2rootcol holds when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo,
								   long aP1_FilLotIDReceptor,
								   short aP2_FilLotSituacao,
								   long aP3_FilLotCodigo,
								   DateTime aP4_FilDateInicial,
								   DateTime aP5_FilDateFinal,
								   short aP6_QtdRegistrosPorPagina,
								   short aP7_NumeroDaPagina,
								   out GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP8_Gxm2rootcol )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV12FilLotIDReceptor = aP1_FilLotIDReceptor;
			this.AV11FilLotSituacao = aP2_FilLotSituacao;
			this.AV10FilLotCodigo = aP3_FilLotCodigo;
			this.AV7FilDateInicial = aP4_FilDateInicial;
			this.AV6FilDateFinal = aP5_FilDateFinal;
			this.AV15QtdRegistrosPorPagina = aP6_QtdRegistrosPorPagina;
			this.AV16NumeroDaPagina = aP7_NumeroDaPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
			SubmitImpl();
			aP8_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Page 2 at 20 rows gives offset 20, and page 1 gives 0. The product of two shorts is
			// computed in int, so even 32766 × 32767 fits before the cast.
			GXPagingFrom2 = (int)((AV16NumeroDaPagina-1)*AV15QtdRegistrosPorPagina);
			// GXPagingTo2 is the row count for FETCH NEXT, that is, the page size itself.
			GXPagingTo2 = AV15QtdRegistrosPorPagina;
			// These eleven values reach the count helper's getDynamicStatement as dynConstraints.
			// The filters come first, then the row's column fields, which at this point still hold
			// their initial values.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV10FilLotCodigo ,
												 AV6FilDateFinal ,
												 AV7FilDateInicial ,
												 AV11FilLotSituacao ,
												 AV12FilLotIDReceptor ,
												 A133LotCodigo ,
												 A139LotDtaHoraCriacao ,
												 A136LotSituacao ,
												 A135LotIDReceptor ,
												 AV9EmpCodigo ,
												 A1EmpCodigo } ,
												 new int[]{
												 4, 8, 8, 2, 4, 4, 8, 2, 4, 4, 4
												 }
			});
			/* Using cursor P00172 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10FilLotCodigo, AV6FilDateFinal, AV7FilDateInicial, AV11FilLotSituacao, AV12FilLotIDReceptor, GXPagingFrom2, GXPagingTo2});
			// The parameters above follow the ParDef order of cursorDefinitions: the company
			// first, then the five filters, the offset and the page size. The loop ends when
			// getStatus reports 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Buffers are copied into the A fields and from them into the item. The company
				// code is read into A1EmpCodigo but does not go into the item.
				A1EmpCodigo = P00172_A1EmpCodigo[0];
				A135LotIDReceptor = P00172_A135LotIDReceptor[0];
				A136LotSituacao = P00172_A136LotSituacao[0];
				A139LotDtaHoraCriacao = P00172_A139LotDtaHoraCriacao[0];
				A133LotCodigo = P00172_A133LotCodigo[0];
				A134LotIDRespuesta = P00172_A134LotIDRespuesta[0];
				A137LotToken = P00172_A137LotToken[0];
				A138LotDtaHoraConsulta = P00172_A138LotDtaHoraConsulta[0];
				// A new item is made for each row and added before its fields are set.
				Gxm1sdt_lote_manutencao = new SdtSDT_Lote_Manutencao_Lote(context);
				Gxm2rootcol.Add(Gxm1sdt_lote_manutencao, 0);
				Gxm1sdt_lote_manutencao.gxTpr_Lotcodigo = A133LotCodigo;
				Gxm1sdt_lote_manutencao.gxTpr_Lotidrespuesta = A134LotIDRespuesta;
				Gxm1sdt_lote_manutencao.gxTpr_Lotidreceptor = A135LotIDReceptor;
				Gxm1sdt_lote_manutencao.gxTpr_Lotsituacao = A136LotSituacao;
				Gxm1sdt_lote_manutencao.gxTpr_Lottoken = A137LotToken;
				Gxm1sdt_lote_manutencao.gxTpr_Lotdtahoraconsulta = A138LotDtaHoraConsulta;
				Gxm1sdt_lote_manutencao.gxTpr_Lotdtahoracriacao = A139LotDtaHoraCriacao;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each execute call rebuilds the buffers and the DataStoreProvider. The buffer list is in
		/// the order the helper's getResults writes: the count's columns first, then the response
		/// ID, token and query time in buffers 5 to 7.
		/// </summary>
		public override void initialize( )
		{
			A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
			P00172_A1EmpCodigo = new long[1] ;
			P00172_A135LotIDReceptor = new long[1] ;
			P00172_A136LotSituacao = new short[1] ;
			P00172_A139LotDtaHoraCriacao = new DateTime[] {DateTime.MinValue} ;
			P00172_A133LotCodigo = new long[1] ;
			P00172_A134LotIDRespuesta = new long[1] ;
			P00172_A137LotToken = new string[] {""} ;
			P00172_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			Gxm1sdt_lote_manutencao = new SdtSDT_Lote_Manutencao_Lote(context);
			pr_default = new DataStoreProvider(context, new dp_lote_manutencao__default(),
				new Object[][] {
					new Object[] {
					P00172_A1EmpCodigo, P00172_A135LotIDReceptor, P00172_A136LotSituacao, P00172_A139LotDtaHoraCriacao, P00172_A133LotCodigo, P00172_A134LotIDRespuesta, P00172_A137LotToken, P00172_A138LotDtaHoraConsulta
					}
				}
			);
		}

		private short AV11FilLotSituacao ;
		private short AV15QtdRegistrosPorPagina ;
		private short AV16NumeroDaPagina ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private long A134LotIDRespuesta ;
		private string A137LotToken ;
		private DateTime A138LotDtaHoraConsulta ;
		private long[] P00172_A134LotIDRespuesta ;
		private string[] P00172_A137LotToken ;
		private DateTime[] P00172_A138LotDtaHoraConsulta ;
		private short A136LotSituacao ;
		private long AV9EmpCodigo ;
		private long AV12FilLotIDReceptor ;
		private long AV10FilLotCodigo ;
		private long A133LotCodigo ;
		private long A135LotIDReceptor ;
		private long A1EmpCodigo ;
		private DateTime AV7FilDateInicial ;
		private DateTime AV6FilDateFinal ;
		private DateTime A139LotDtaHoraCriacao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P00172_A1EmpCodigo ;
		private long[] P00172_A135LotIDReceptor ;
		private short[] P00172_A136LotSituacao ;
		private DateTime[] P00172_A139LotDtaHoraCriacao ;
		private long[] P00172_A133LotCodigo ;
		private SdtSDT_Lote_Manutencao_Lote Gxm1sdt_lote_manutencao ;
		private GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP8_Gxm2rootcol ;
	}

 /// <summary>
 /// dp_lote_manutencao's statement: dp_lote_manutencao_count's (its filters), with the batch's response ID,
 /// token and query date/time added to the columns, the newest batch first and the page's rows (OFFSET/FETCH).
 /// </summary>
 public class dp_lote_manutencao__default : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// The count helper whose text, flags and row reading this helper extends.
    /// </summary>
    readonly dp_lote_manutencao_count__default count = new dp_lote_manutencao_count__default();

    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       // The count's flags cover its six parameters. The two paging flags stay 0 in the
       // eight-entry array, so the offset and page size are always bound.
       Object[] statement = count.getDynamicStatement(0, context, dynConstraints);
       short[] GXv_int1 = new short[8];
       Array.Copy((short[])statement[1], GXv_int1, 6);
       // Replace needs the count's select list to end in "[LotCodigo] FROM". The three added
       // columns become result columns 6 to 8.
       string scmdbuf = ((string)statement[0]).Replace("[LotCodigo] FROM", "[LotCodigo], [LotIDRespuesta], [LotToken], [LotDtaHoraConsulta] FROM");
       // The appended text continues the count's trailing ORDER BY list with LotCodigo descending,
       // then cuts the page, so the count's statement must end in an ORDER BY for this text to
       // parse.
       scmdbuf = scmdbuf + ", [LotCodigo] DESC OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
       return new Object[] {scmdbuf, GXv_int1} ;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   /// <summary>
   /// Static def, built once. The eight names match the @ placeholders, and the last two match the
   /// ones added in getDynamicStatement.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00172;
         prmP00172 = new Object[] {
         new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV10FilLotCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV6FilDateFinal",GXType.DateTime,8,5) ,
         new ParDef("@AV7FilDateInicial",GXType.DateTime,8,5) ,
         new ParDef("@AV11FilLotSituacao",GXType.Int16,2,0) ,
         new ParDef("@AV12FilLotIDReceptor",GXType.Int64,10,0) ,
         new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
         new ParDef("@GXPagingTo2",GXType.Int32,9,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00172", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00172, 100,GxCacheFrequency.OFF,false,false )
         };
      }
   }

   /// <summary>
   /// The count's getResults fills the buffers before index 5. The response ID, the token (read as
   /// long text) and the query time go to buffers 5 to 7 from columns 6 to 8.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      count.getResults(0, rslt, buf);
      ((long[]) buf[5])[0] = rslt.getLong(6);
      ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
      ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
   }

}

}
