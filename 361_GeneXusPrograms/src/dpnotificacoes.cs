/*
 * Returns up to ten notifications with status 1 for a given action code, as a collection of items
 * holding each notification's sequence number, description and date-time. A notification is
 * included when it matches the caller's company RUC or company code. When the caller's user type
 * is 'A', notifications tied to no company are also included. The execute entry points store the
 * arguments and create an empty result collection, and initialize allocates the row buffers and
 * the data store provider. ExecutePrivate then walks cursor 0, which the helper class defines and
 * fills through getResults, copying each row into a new item.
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
	public class dpnotificacoes : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and owns its own context, so IsMain is true and
		/// cleanup will close the connections.
		/// </summary>
		public dpnotificacoes( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program that share its context; IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public dpnotificacoes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Replaces the result collection on every call, so results never accumulate across calls
		/// on the same instance. initialize must run before ExecutePrivate because it creates
		/// pr_default and the row buffers.
		/// </summary>
		public void execute( short aP0_AcaoNotificacao ,
                           SdtVariaveisGlobais aP1_VariaveisGlobais ,
                           out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP2_Gxm2rootcol )
		{
			this.AV5AcaoNotificacao = aP0_AcaoNotificacao;
			this.AV6VariaveisGlobais = aP1_VariaveisGlobais;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
			initialize();
			ExecutePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Routes the out value into the aP2_Gxm2rootcol field and returns the same collection.
		/// </summary>
		public GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> executeUdp( short aP0_AcaoNotificacao ,
                                                                                    SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			execute(aP0_AcaoNotificacao, aP1_VariaveisGlobais, out aP2_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Hands back the collection object created here after SubmitImpl returns, instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( short aP0_AcaoNotificacao ,
                                 SdtVariaveisGlobais aP1_VariaveisGlobais ,
                                 out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP2_Gxm2rootcol )
		{
			this.AV5AcaoNotificacao = aP0_AcaoNotificacao;
			this.AV6VariaveisGlobais = aP1_VariaveisGlobais;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
			SubmitImpl();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// The limit is passed to the query as @GXPagingTo2. A value of 0 would remove the
			// limit, because the SQL CASE turns 0 into the maximum bigint.
			GXPagingTo2 = 10;
			/* Using cursor P000A2 */
			pr_default.execute(0, new Object[] {AV5AcaoNotificacao, AV6VariaveisGlobais.gxTpr_Rucempresa, AV6VariaveisGlobais.gxTpr_Codigoempresa, AV6VariaveisGlobais.gxTpr_Usrtipo, GXPagingTo2});
			// Status 101 marks the end of the rows. Each readNext refills the single-element
			// buffers through getResults.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The null flags are copied along with the values, but only sequence, description
				// and date-time reach the item. A null date therefore arrives as whatever
				// getGXDateTime returned.
				A427NotAcao = P000A2_A427NotAcao[0];
				A428NotStatus = P000A2_A428NotStatus[0];
				A449NotEmpCodigo = P000A2_A449NotEmpCodigo[0];
				n449NotEmpCodigo = P000A2_n449NotEmpCodigo[0];
				A444NotEmpRuc = P000A2_A444NotEmpRuc[0];
				n444NotEmpRuc = P000A2_n444NotEmpRuc[0];
				A429NotDescricao = P000A2_A429NotDescricao[0];
				n429NotDescricao = P000A2_n429NotDescricao[0];
				A457NotDataHora = P000A2_A457NotDataHora[0];
				n457NotDataHora = P000A2_n457NotDataHora[0];
				A1089NotSequencial = P000A2_A1089NotSequencial[0];
				Gxm1sdtnotificacoes = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
				// The item is added before its properties are set; the collection holds the same
				// reference, so the assignments below still show up in it.
				Gxm2rootcol.Add(Gxm1sdtnotificacoes, 0);
				Gxm1sdtnotificacoes.gxTpr_Notsequencial = A1089NotSequencial;
				Gxm1sdtnotificacoes.gxTpr_Notdescricao = A429NotDescricao;
				Gxm1sdtnotificacoes.gxTpr_Notdatahora = A457NotDataHora;
				pr_default.readNext(0);
			}
			// Closes the cursor before cleanup, which ends the program through ExitApp.
			pr_default.close(0);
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
			// These one-element arrays are the row buffers. Their order must match the buf indexes
			// 0 to 10 written by getResults.
			P000A2_A427NotAcao = new short[1] ;
			P000A2_A428NotStatus = new short[1] ;
			P000A2_A449NotEmpCodigo = new long[1] ;
			P000A2_n449NotEmpCodigo = new bool[] {false} ;
			P000A2_A444NotEmpRuc = new string[] {""} ;
			P000A2_n444NotEmpRuc = new bool[] {false} ;
			P000A2_A429NotDescricao = new string[] {""} ;
			P000A2_n429NotDescricao = new bool[] {false} ;
			P000A2_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P000A2_n457NotDataHora = new bool[] {false} ;
			P000A2_A1089NotSequencial = new long[1] ;
			A444NotEmpRuc = "";
			A429NotDescricao = "";
			A457NotDataHora = (DateTime)(DateTime.MinValue);
			Gxm1sdtnotificacoes = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
			// Binds the helper's cursor definitions to the buffers; the inner array is the buf
			// that getResults receives for cursor 0.
			pr_default = new DataStoreProvider(context, new dpnotificacoes__default(),
				new Object[][] {
					new Object[] {
					P000A2_A427NotAcao, P000A2_A428NotStatus, P000A2_A449NotEmpCodigo, P000A2_n449NotEmpCodigo, P000A2_A444NotEmpRuc, P000A2_n444NotEmpRuc, P000A2_A429NotDescricao, P000A2_n429NotDescricao, P000A2_A457NotDataHora, P000A2_n457NotDataHora,
					P000A2_A1089NotSequencial
					}
				}
			);
		}

		private short AV5AcaoNotificacao ;
		private short A427NotAcao ;
		private short A428NotStatus ;
		private int GXPagingTo2 ;
		private long A449NotEmpCodigo ;
		private long A1089NotSequencial ;
		private string A444NotEmpRuc ;
		private DateTime A457NotDataHora ;
		private bool n449NotEmpCodigo ;
		private bool n444NotEmpRuc ;
		private bool n429NotDescricao ;
		private bool n457NotDataHora ;
		private string A429NotDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV6VariaveisGlobais ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP2_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private short[] P000A2_A427NotAcao ;
		private short[] P000A2_A428NotStatus ;
		private long[] P000A2_A449NotEmpCodigo ;
		private bool[] P000A2_n449NotEmpCodigo ;
		private string[] P000A2_A444NotEmpRuc ;
		private bool[] P000A2_n444NotEmpRuc ;
		private string[] P000A2_A429NotDescricao ;
		private bool[] P000A2_n429NotDescricao ;
		private DateTime[] P000A2_A457NotDataHora ;
		private bool[] P000A2_n457NotDataHora ;
		private long[] P000A2_A1089NotSequencial ;
		private SdtSDTNotificacoes_SDTNotificacoesItem Gxm1sdtnotificacoes ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter types and column-to-buffer mapping for the procedure's only
	/// cursor.
	/// </summary>
	public class dpnotificacoes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000A2;
				 prmP000A2 = new Object[] {
				 new ParDef("@AV5AcaoNotificacao",GXType.Int16,2,0) ,
				 new ParDef("@AV6Varia_2Rucempresa",GXType.NChar,12,0) ,
				 new ParDef("@AV6Varia_1Codigoempresa",GXType.Int64,10,0) ,
				 new ParDef("@AV6VariaveisGlobais__Usrtipo",GXType.NChar,1,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				 };
				 // Because NotAcao and NotStatus are fixed by the WHERE clause, ROW_NUMBER
				 // effectively ranks rows by NotSequencial descending. With a limit of 10, the ten
				 // highest sequence numbers are kept. For a user type of 'A', a row with
				 // NotEmpCodigo 0 or NULL and NotEmpRuc empty or NULL matches even when neither
				 // company identifier does. The outer query has no ORDER BY.
				 def= new CursorDef[] {
					 new CursorDef("P000A2", "SELECT * FROM (SELECT  [NotAcao], [NotStatus], [NotEmpCodigo], [NotEmpRuc], [NotDescricao], [NotDataHora], [NotSequencial], ROW_NUMBER() OVER ( ORDER BY [NotAcao], [NotStatus], [NotSequencial] DESC ) AS GX_ROW_NUMBER FROM [TNUC017] WITH (NOLOCK) WHERE ([NotAcao] = @AV5AcaoNotificacao and [NotStatus] = 1) AND ([NotEmpRuc] = @AV6Varia_2Rucempresa or [NotEmpCodigo] = @AV6Varia_1Codigoempresa or ( @AV6VariaveisGlobais__Usrtipo = 'A' and ( ([NotEmpCodigo] = convert(int, 0)) or [NotEmpCodigo] IS NULL) and ( ([NotEmpRuc] = '') or [NotEmpRuc] IS NULL)))) AS GX_CTE WHERE GX_ROW_NUMBER <=  (CASE WHEN (@GXPagingTo2 = 0) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A2,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals 1 to 7 follow the SELECT order. Each wasNull call directly
				// follows its column's read, and NotEmpRuc is read with length 12, matching its
				// NChar(12) parameter.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 12);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					return;
			}
		}

	}

}
