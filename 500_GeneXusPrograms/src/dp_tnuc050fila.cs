/*
 * Returns one page of rows from the TNUC050 table as a collection of
 * SdtSDTFilaIntercambioConsulta_Item, filtered by the fields of an SdtSDTFiltrosFilaIntercambio.
 * The procedure class works out a row-number window from the page number and page size. It hands
 * the filter values to the helper class, which builds the SQL text at run time and adds a WHERE
 * condition only for filters that are set. The procedure then copies each fetched row from
 * single-slot buffers into a new item. The buffer order in initialize must match the column order
 * that getResults reads.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources.Theme;
using GeneXus.Web.Grid;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
/// <summary>
/// Runs a single paged, filtered query. The filter, page size and page number come in through
/// execute, executeUdp or executeSubmit and are kept in the AV fields for ExecutePrivate.
/// </summary>
public class dp_tnuc050fila : GXProcedure
{
   /// <summary>
   /// Standalone use. It creates its own context and loads the data stores, and IsMain = true makes
   /// cleanup close the connections once the query ends.
   /// </summary>
   public dp_tnuc050fila( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
      dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
      dsDefault = (IGxDataStore)(context.GetDataStore("Default"));

      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Use from another program. It shares the caller's context, so IsMain = false and cleanup
   /// leaves the caller's connections open.
   /// </summary>
   public dp_tnuc050fila( IGxContext context )
   {
      this.context = context;
	  IsMain = false;
      dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
      dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
      dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
   }

   /// <summary>
   /// Synchronous entry point. It stores the arguments, starts a new empty result collection,
   /// resets all buffers through initialize, runs the query, and hands the filled collection back
   /// through the out parameter.
   /// </summary>
   public void execute( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
                        int aP1_QntdItens ,
                        int aP2_Pagina ,
                        out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol )
   {
      this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
      this.AV6QntdItens = aP1_QntdItens;
      this.AV7Pagina = aP2_Pagina;
      this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "") ;
      initialize();
      ExecutePrivate();
      aP3_Gxm2rootcol=this.Gxm2rootcol;
   }

   /// <summary>
   /// Wrapper for callers that want a return value instead of an out parameter. It runs execute and
   /// returns the same collection it produced.
   /// </summary>
   public GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> executeUdp( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
                                                                           int aP1_QntdItens ,
                                                                           int aP2_Pagina )
   {
      execute(aP0_SDTFiltrosFilaIntercambio, aP1_QntdItens, aP2_Pagina, out aP3_Gxm2rootcol);
      return Gxm2rootcol ;
   }

   /// <summary>
   /// Unlike execute, this does not call initialize itself. The out value is the collection field
   /// as it stands when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
                              int aP1_QntdItens ,
                              int aP2_Pagina ,
                              out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol )
   {
      this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
      this.AV6QntdItens = aP1_QntdItens;
      this.AV7Pagina = aP2_Pagina;
      this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "") ;
      SubmitImpl();
      aP3_Gxm2rootcol=this.Gxm2rootcol;
   }

   /// <summary>
   /// Reads the matching rows in newest-first order and turns each one into a result item. It then
   /// releases the cursor and runs cleanup, so a second call on the same instance starts from
   /// closed cursors.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // Window of 1-based row numbers for the requested page. For example, page 3 with 10 items
      // gives From = 21 and To = 30. With 0 items, From = 1 and To = 0, and the SQL treats To <
      // From as no upper limit, so every row is returned. Page 0 with 10 items gives From = -9 and
      // To = 0, which matches no row.
      GXPagingFrom2 = ((AV7Pagina-1)*AV6QntdItens)+1;
      GXPagingTo2 = ((AV7Pagina-1)*AV6QntdItens)+AV6QntdItens;
      // The fourteen values passed here become dynConstraints in getDynamicStatement and are cast
      // there by position. Their order must match the parameter list of conditional_P003A2. The A
      // values are still the defaults set by initialize at this point, because no row has been
      // read yet.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           A2307IntAcaoIntercambio ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Estado ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor ,
                                           AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor ,
                                           A2305IntFchHoraCad ,
                                           A2329IntEmpCodigo ,
                                           A2312IntFilaIntercambioEstado ,
                                           A2313IntTipo ,
                                           A2304IntRcpEmpRuc ,
                                           A2303IntEmiEmpRuc } ,
                                           new int[]{
                                           8, 8, 4, 8, 4, 10, 10, 10
                                           }
      });
      // Values are bound by position against the thirteen ParDef entries. Each RUC filter is
      // passed twice and each paging bound is passed twice, because the SQL text refers to each of
      // them twice.
      pr_default.execute(0, new Object[] {AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini, AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim, AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo, AV5SDTFiltrosFilaIntercambio.gxTpr_Estado, AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
      // Loops over rows until the cursor status becomes 101, which is the value that ends the read
      // after the last row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // getResults has just filled the one-element P003A2 arrays for the current row. Here they
         // are copied into the A fields, and the n flags record which nullable columns came back
         // NULL.
         A2303IntEmiEmpRuc = P003A2_A2303IntEmiEmpRuc[0];
         n2303IntEmiEmpRuc = P003A2_n2303IntEmiEmpRuc[0];
         A2304IntRcpEmpRuc = P003A2_A2304IntRcpEmpRuc[0];
         n2304IntRcpEmpRuc = P003A2_n2304IntRcpEmpRuc[0];
         A2313IntTipo = P003A2_A2313IntTipo[0];
         A2312IntFilaIntercambioEstado = P003A2_A2312IntFilaIntercambioEstado[0];
         A2329IntEmpCodigo = P003A2_A2329IntEmpCodigo[0];
         n2329IntEmpCodigo = P003A2_n2329IntEmpCodigo[0];
         A2305IntFchHoraCad = P003A2_A2305IntFchHoraCad[0];
         A2307IntAcaoIntercambio = P003A2_A2307IntAcaoIntercambio[0];
         A2306IntFchHoraExec = P003A2_A2306IntFchHoraExec[0];
         n2306IntFchHoraExec = P003A2_n2306IntFchHoraExec[0];
         A2310IntIntentos = P003A2_A2310IntIntentos[0];
         A26CFEtipo = P003A2_A26CFEtipo[0];
         A27CFESerie = P003A2_A27CFESerie[0];
         A28CFENumero = P003A2_A28CFENumero[0];
         A2315IntNombreArchivo = P003A2_A2315IntNombreArchivo[0];
         n2315IntNombreArchivo = P003A2_n2315IntNombreArchivo[0];
         A2302IntCodigo = P003A2_A2302IntCodigo[0];
         // A new item is made for every row, so each row of the result gets its own object and no
         // object is shared between rows.
         Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
         Gxm2rootcol.Add(Gxm1sdtfilaintercambioconsulta, 0);
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intcodigo = A2302IntCodigo;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoracad = A2305IntFchHoraCad;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoraexec = A2306IntFchHoraExec;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intemiempruc = A2303IntEmiEmpRuc;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intrcpempruc = A2304IntRcpEmpRuc;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intempcodigo = A2329IntEmpCodigo;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Inttipo = A2313IntTipo;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intestado = A2312IntFilaIntercambioEstado;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intintentos = A2310IntIntentos;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Cfetipo = A26CFEtipo;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Cfeserie = A27CFESerie;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Cfenumero = A28CFENumero;
         Gxm1sdtfilaintercambioconsulta.gxTpr_Intnombrearchivo = A2315IntNombreArchivo;
         // Fetches the next row into the same buffers, replacing the values of the previous row.
         pr_default.readNext(0);
      }
      // Closes cursor 0 before cleanup, so the cursor is not left open when the connection
      // handling in cleanup runs.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Closes all cursors. It closes the connections only when this instance created its own
   /// context, and then calls ExitApp.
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
   /// Resets every field and buffer to empty or minimum values, then builds the data store provider
   /// around the buffers that the cursor fills.
   /// </summary>
   public override void initialize( )
   {
      A2307IntAcaoIntercambio = "";
      A2305IntFchHoraCad = (DateTime)(DateTime.MinValue);
      A2312IntFilaIntercambioEstado = "";
      A2313IntTipo = "";
      A2304IntRcpEmpRuc = "";
      A2303IntEmiEmpRuc = "";
      // Each P003A2 array has exactly one slot. It holds the current row's value of one column,
      // together with the null flag that goes with it.
      P003A2_A2303IntEmiEmpRuc = new string[] {""} ;
      P003A2_n2303IntEmiEmpRuc = new bool[] {false} ;
      P003A2_A2304IntRcpEmpRuc = new string[] {""} ;
      P003A2_n2304IntRcpEmpRuc = new bool[] {false} ;
      P003A2_A2313IntTipo = new string[] {""} ;
      P003A2_A2312IntFilaIntercambioEstado = new string[] {""} ;
      P003A2_A2329IntEmpCodigo = new long[1] ;
      P003A2_n2329IntEmpCodigo = new bool[] {false} ;
      P003A2_A2305IntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
      P003A2_A2307IntAcaoIntercambio = new string[] {""} ;
      P003A2_A2306IntFchHoraExec = new DateTime[] {DateTime.MinValue} ;
      P003A2_n2306IntFchHoraExec = new bool[] {false} ;
      P003A2_A2310IntIntentos = new short[1] ;
      P003A2_A26CFEtipo = new short[1] ;
      P003A2_A27CFESerie = new string[] {""} ;
      P003A2_A28CFENumero = new int[1] ;
      P003A2_A2315IntNombreArchivo = new string[] {""} ;
      P003A2_n2315IntNombreArchivo = new bool[] {false} ;
      P003A2_A2302IntCodigo = new long[1] ;
      A2306IntFchHoraExec = (DateTime)(DateTime.MinValue);
      A27CFESerie = "";
      A2315IntNombreArchivo = "";
      Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
      // The buffer array passed here is indexed by getResults as buf[0] to buf[18]. Reordering it,
      // or the select list, without changing the other would put column values into the wrong
      // fields.
      pr_default = new DataStoreProvider(context, new dp_tnuc050fila__default(),
         new Object[][] {
             new Object[] {
            P003A2_A2303IntEmiEmpRuc, P003A2_n2303IntEmiEmpRuc, P003A2_A2304IntRcpEmpRuc, P003A2_n2304IntRcpEmpRuc, P003A2_A2313IntTipo, P003A2_A2312IntFilaIntercambioEstado, P003A2_A2329IntEmpCodigo, P003A2_n2329IntEmpCodigo, P003A2_A2305IntFchHoraCad, P003A2_A2307IntAcaoIntercambio,
            P003A2_A2306IntFchHoraExec, P003A2_n2306IntFchHoraExec, P003A2_A2310IntIntentos, P003A2_A26CFEtipo, P003A2_A27CFESerie, P003A2_A28CFENumero, P003A2_A2315IntNombreArchivo, P003A2_n2315IntNombreArchivo, P003A2_A2302IntCodigo
            }
         }
      );
   }

   private short A2310IntIntentos ;
   private short A26CFEtipo ;
   private int AV6QntdItens ;
   private int AV7Pagina ;
   /// <summary>
   /// Inclusive first and last row numbers of the requested page, as computed in ExecutePrivate.
   /// </summary>
   private int GXPagingFrom2 ;
   private int GXPagingTo2 ;
   private int A28CFENumero ;
   private long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo ;
   private long A2329IntEmpCodigo ;
   private long A2302IntCodigo ;
   private string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado ;
   private string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo ;
   private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor ;
   private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor ;
   private string A2307IntAcaoIntercambio ;
   private string A2312IntFilaIntercambioEstado ;
   private string A2313IntTipo ;
   private string A2304IntRcpEmpRuc ;
   private string A2303IntEmiEmpRuc ;
   private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini ;
   private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim ;
   private DateTime A2305IntFchHoraCad ;
   private DateTime A2306IntFchHoraExec ;
   /// <summary>
   /// Set when the matching column was NULL in the current row. The value field then holds whatever
   /// the reader returned for it.
   /// </summary>
   private bool n2303IntEmiEmpRuc ;
   private bool n2304IntRcpEmpRuc ;
   private bool n2329IntEmpCodigo ;
   private bool n2306IntFchHoraExec ;
   private bool n2315IntNombreArchivo ;
   private string A27CFESerie ;
   private string A2315IntNombreArchivo ;
   private IGxDataStore dsDashboards ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDefault ;
   private SdtSDTFiltrosFilaIntercambio AV5SDTFiltrosFilaIntercambio ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Single-slot row buffers that the provider fills one row at a time and ExecutePrivate reads at
   /// index 0.
   /// </summary>
   private string[] P003A2_A2303IntEmiEmpRuc ;
   private bool[] P003A2_n2303IntEmiEmpRuc ;
   private string[] P003A2_A2304IntRcpEmpRuc ;
   private bool[] P003A2_n2304IntRcpEmpRuc ;
   private string[] P003A2_A2313IntTipo ;
   private string[] P003A2_A2312IntFilaIntercambioEstado ;
   private long[] P003A2_A2329IntEmpCodigo ;
   private bool[] P003A2_n2329IntEmpCodigo ;
   private DateTime[] P003A2_A2305IntFchHoraCad ;
   private string[] P003A2_A2307IntAcaoIntercambio ;
   private DateTime[] P003A2_A2306IntFchHoraExec ;
   private bool[] P003A2_n2306IntFchHoraExec ;
   private short[] P003A2_A2310IntIntentos ;
   private short[] P003A2_A26CFEtipo ;
   private string[] P003A2_A27CFESerie ;
   private int[] P003A2_A28CFENumero ;
   private string[] P003A2_A2315IntNombreArchivo ;
   private bool[] P003A2_n2315IntNombreArchivo ;
   private long[] P003A2_A2302IntCodigo ;
   private SdtSDTFilaIntercambioConsulta_Item Gxm1sdtfilaintercambioconsulta ;
   /// <summary>
   /// Target of the out argument inside executeUdp. executeUdp returns the Gxm2rootcol field rather
   /// than this one.
   /// </summary>
   private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol ;
   private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> Gxm2rootcol ;
}

/// <summary>
/// Describes the single cursor of the procedure: its parameters, how each result column is read,
/// and the SQL text built for each call from the filter values.
/// </summary>
public class dp_tnuc050fila__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and then shared by every instance of the helper.
   /// </summary>
   private static CursorDef[] def;

   /// <summary>
   /// Builds the parameter list and cursor definition only on the first call. Later calls see def
   /// already set and keep the same definitions.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmP003A2;
          // The order of these definitions is the binding order used by execute at call time.
          // Names repeat where the SQL text refers to the same value twice, as with the RUC
          // filters and the paging bounds.
          prmP003A2 = new Object[] {
          new ParDef("@AV5SDTFi_1Dataini",GXType.DateTime,8,5) ,
          new ParDef("@AV5SDTFi_2Datafim",GXType.DateTime,8,5) ,
          new ParDef("@AV5SDTFi_3Empcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV5SDTFi_4Estado",GXType.NChar,1,0) ,
          new ParDef("@AV5SDTFi_5Tipo",GXType.NChar,2,0) ,
          new ParDef("@AV5SDTFi_6Rucemisor",GXType.NChar,12,0) ,
          new ParDef("@AV5SDTFi_6Rucemisor",GXType.NChar,12,0) ,
          new ParDef("@AV5SDTFi_7Rucreceptor",GXType.NChar,12,0) ,
          new ParDef("@AV5SDTFi_7Rucreceptor",GXType.NChar,12,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          // The statement text is not fixed here. It comes from getDynamicStatement each time the
          // cursor runs.
          def= new CursorDef[] {
              new CursorDef("P003A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2, 100,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

   /// <summary>
   /// Copies the current row into the provider's buffers. Columns are read by 1-based position in
   /// the select list built in conditional_P003A2.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
       switch ( cursor )
       {
             // wasNull is called straight after reading the same column, and its result goes into
             // the flag slot next to that value. Fixed-length reads of 12, 2 and 1 match the NChar
             // lengths of the filter parameters.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 12);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 2);
                ((string[]) buf[5])[0] = rslt.getString(4, 1);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 1);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((short[]) buf[12])[0] = rslt.getShort(9);
                ((short[]) buf[13])[0] = rslt.getShort(10);
                ((string[]) buf[14])[0] = rslt.getVarchar(11);
                ((int[]) buf[15])[0] = rslt.getInt(12);
                ((string[]) buf[16])[0] = rslt.getVarchar(13);
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                ((long[]) buf[18])[0] = rslt.getLong(14);
                return;
       }
    }

	/// <summary>
	/// For cursor 0, casts the constraint values back to their types in the same order they were
	/// packed by dynParam. Any other cursor falls back to the base helper.
	/// </summary>
	public override object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints)
	{
		switch ( cursor )
		{
		      case 0 :
                     return conditional_P003A2(context, (string)dynConstraints[0], (DateTime)dynConstraints[1], (DateTime)dynConstraints[2], (long)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7], (DateTime)dynConstraints[8], (long)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13]);
			}
			// Reached only for cursors other than 0.
			return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// Builds the SELECT text, including only the filters that are set. It returns the text
	/// together with a flag array that marks the parameters the text does not use.
	/// </summary>
	protected Object[] conditional_P003A2(IGxContext context, string A2307IntAcaoIntercambio
			, DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini
			, DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim
			, long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo
			, string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado
			, string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo
			, string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor
			, string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor
			, DateTime A2305IntFchHoraCad
			, long A2329IntEmpCodigo
			, string A2312IntFilaIntercambioEstado
			, string A2313IntTipo
			, string A2304IntRcpEmpRuc
			, string A2303IntEmiEmpRuc
			)
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		String sSelectString;
		String sFromString;
		String sOrderString;
		// One flag per ParDef entry, thirteen in all. A 1 marks a parameter whose condition was
		// left out of the WHERE clause. The four paging slots stay 0 because the paging condition
		// is always present.
		short[] GXv_int5 = new short[13];
		Object[] GXv_Object6 = new Object [2];
		scmdbuf = "";
		sSelectString = " [IntEmiEmpRuc], [IntRcpEmpRuc], [IntTipo], [IntFilaIntercambioEstado], [IntEmpCodigo], [IntFchHoraCad], [IntAcaoIntercambio], [IntFchHoraExec], [IntIntentos], [CFEtipo], [CFESerie], [CFENumero], [IntNombreArchivo], [IntCodigo]";
		// NOLOCK is a SQL Server table hint that reads without taking shared locks, so rows still
		// being written by other transactions can appear in the result.
		sFromString = " FROM [TNUC050] WITH (NOLOCK)";
		sOrderString = "";
		// Added in every case, whatever the filter holds, so only these action codes can ever be
		// returned.
		AddWhere(sWhereString, "([IntAcaoIntercambio] IN ('E','A','B','C','D'))");
		// DateTime.MinValue stands for "no start date": no lower bound on IntFchHoraCad is added,
		// and slot 0 is flagged as unused.
		if ( (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini) )
		{
			GXv_int5[0] = 1;
		}
		else
		{
			AddWhere(sWhereString, "([IntFchHoraCad] >= @AV5SDTFi_1Dataini)");
		}
		if ( (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim) )
		{
			GXv_int5[1] = 1;
		}
		else
		{
			AddWhere(sWhereString, "([IntFchHoraCad] <= @AV5SDTFi_2Datafim)");
		}
		if ( (0==AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo) )
		{
			GXv_int5[2] = 1;
		}
		else
		{
			AddWhere(sWhereString, "([IntEmpCodigo] = @AV5SDTFi_3Empcodigo)");
		}
		// RTrim makes blank strings count as empty, so a status made only of spaces applies no
		// filter. The same holds for Tipo and both RUC fields.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Estado)) )
		{
			GXv_int5[3] = 1;
		}
		else
		{
			AddWhere(sWhereString, "([IntFilaIntercambioEstado] = @AV5SDTFi_4Estado)");
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo)) )
		{
			GXv_int5[4] = 1;
		}
		else
		{
			AddWhere(sWhereString, "([IntTipo] = @AV5SDTFi_5Tipo)");
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor)) )
		{
			GXv_int5[5] = 1;
			GXv_int5[6] = 1;
		}
		else
		{
			// The emitter filter is checked against a different column depending on the row type.
			// When IntTipo is 'RC' it is compared with IntRcpEmpRuc, and otherwise with
			// IntEmiEmpRuc. Both flags 5 and 6 cover this one condition.
			AddWhere(sWhereString, "(( ( [IntTipo] = 'RC' and [IntRcpEmpRuc] = @AV5SDTFi_6Rucemisor) or ( [IntTipo] <> 'RC' and [IntEmiEmpRuc] = @AV5SDTFi_6Rucemisor)))");
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor)) )
		{
			GXv_int5[7] = 1;
			GXv_int5[8] = 1;
		}
		else
		{
			// Mirror of the emitter filter. For 'RC' rows the receptor value is compared with
			// IntEmiEmpRuc, and for all other rows with IntRcpEmpRuc.
			AddWhere(sWhereString, "(( ( [IntTipo] = 'RC' and [IntEmiEmpRuc] = @AV5SDTFi_7Rucreceptor) or ( [IntTipo] <> 'RC' and [IntRcpEmpRuc] = @AV5SDTFi_7Rucreceptor)))");
		}
		// Newest creation time first. IntCodigo breaks ties, so rows with the same timestamp get a
		// fixed row number and page edges stay stable.
		sOrderString = sOrderString + " ORDER BY [IntFchHoraCad] DESC, [IntCodigo] DESC";
		// ROW_NUMBER is worked out over the filtered rows, and the outer query keeps rows From to
		// To. When To < From, the upper bound becomes the largest bigint, which returns every row
		// from From onward.
		scmdbuf = scmdbuf + "SELECT * FROM (SELECT " + sSelectString
		+ ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
		GXv_Object6[0] = scmdbuf;
		// Slot 0 carries the SQL text and slot 1 carries the unused-parameter flags.
		GXv_Object6[1] = GXv_int5;
		return GXv_Object6 ;
	}

	/// <summary>
	/// Hands binding over to the base helper and adds no behaviour of its own.
	/// </summary>
	void IDataStoreHelper.setParameters( int cursor ,
	                                     IFieldSetter stmt ,
	                                     Object[] parms )
	{
		base.setParameters(cursor, stmt, parms);
	}

}
}
