using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// A CAE range's deletion, which the CAE range's page (hcae006) runs in its delete mode and reads as
	/// done when the message it hands back is empty ("¡Rango de numeración eliminado correctamente!"): the
	/// range's branches (TCAE001RangosSucursales) and the range (TCAE001Empresas) are deleted, as 428's
	/// registration deletes a CAE's ranges. The company and the flag that its one caller passes (the
	/// logged company, true) show nothing that changes the deletion; they are taken and not used.
	/// </summary>
	public class pcae010 : GXProcedure
	{
		public pcae010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcae010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
		                     long aP1_FxaCodigo ,
		                     long aP2_EmpCodigo ,
		                     bool aP3_Flag ,
		                     out string aP4_MsgRetorno )
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9FxaCodigo = aP1_FxaCodigo;
			this.AV10MsgRetorno = "";
			initialize();
			ExecutePrivate();
			aP4_MsgRetorno = this.AV10MsgRetorno;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00B22 */
			pr_default.execute(0, new Object[] {AV8CAESeq, AV9FxaCodigo});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
			/* Using cursor P00B23 */
			pr_default.execute(1, new Object[] {AV8CAESeq, AV9FxaCodigo});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pcae010",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new pcae010__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV8CAESeq ;
		private long AV9FxaCodigo ;
		private string AV10MsgRetorno ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pcae010__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00B22;
				prmP00B22 = new Object[] {
				new ParDef("@CAESeq",GXType.Decimal,10,0) ,
				new ParDef("@FxaCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00B23;
				prmP00B23 = new Object[] {
				new ParDef("@CAESeq",GXType.Decimal,10,0) ,
				new ParDef("@FxaCodigo",GXType.Decimal,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00B22", "DELETE FROM [TCAE001RangosSucursales] WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP00B22)
					,new CursorDef("P00B23", "DELETE FROM [TCAE001Empresas] WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP00B23)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
	}
}
