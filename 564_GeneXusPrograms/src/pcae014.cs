using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// The CAE's exoneration rule, which the CAE range's page (hcae006) shows and posts only for a special
	/// CAE of special type 1 and hands here after each range it saves: written on that CAE's TCAE001 row,
	/// of a special CAE of type 1 only, as 026's apupd162 writes the rule on such CAEs.
	/// </summary>
	public class pcae014 : GXProcedure
	{
		public pcae014( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcae014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
		                     string aP1_CAENormaExoneracion )
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9CAENormaExoneracion = aP1_CAENormaExoneracion;
			initialize();
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00B12 */
			pr_default.execute(0, new Object[] {AV9CAENormaExoneracion, AV8CAESeq});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001");
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pcae014",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new pcae014__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private long AV8CAESeq ;
		private string AV9CAENormaExoneracion ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pcae014__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00B12;
				prmP00B12 = new Object[] {
				new ParDef("@CAENormaExoneracion",GXType.VarChar,40,0) ,
				new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00B12", "UPDATE [TCAE001] SET [CAENormaExoneracion]=@CAENormaExoneracion  WHERE ([CAESeq] = @AV8CAESeq) AND ([CAEEspecial] = 'S') AND ([CAETipoCAEEspecial] = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B12)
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
