/*
 * Clears the electronic receipt flag on every item of a company except one given code.
 * ExecutePrivate reads all items of the RUC through cursor 0 under an update lock. For each row it
 * writes the flag back through cursor 1, set to false when the row has another code and its flag
 * was true. The kept item's flag stays as stored, and cleanup commits the work. pnuc442__default
 * holds both statements and maps the read columns into the buffers that initialize registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc442 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor with its own context; IsMain true lets cleanup close its
		/// connections.
		/// </summary>
		public pnuc442( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves the caller's connections open.
		/// </summary>
		public pnuc442( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the RUC and the code to keep, then initializes and runs in the caller's thread.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           long aP1_CadIteCodigo )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9CadIteCodigo = aP1_CadIteCodigo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments and hands over to SubmitImpl without calling initialize here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_CadIteCodigo )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9CadIteCodigo = aP1_CadIteCodigo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
		    /* Using cursor P01192 */
		    pr_default.execute(0, new Object[] {AV8EmpRuc});
		    // Loops until status 101, with readNext at the end of the body. Example with kept code
		    // 8: rows 5 (true), 8 (true) and 9 (null) are written back as false, true and null.
		    while ( (pr_default.getStatus(0) != 101) )
		    {
		      A156EmpRuc = P01192_A156EmpRuc[0];
		      A1862CadIteReciboElectronico = P01192_A1862CadIteReciboElectronico[0];
		      n1862CadIteReciboElectronico = P01192_n1862CadIteReciboElectronico[0];
		      A541CadIteCodigo = P01192_A541CadIteCodigo[0];
		      // Only a row with a true flag and a different code changes; clearing also clears the
		      // null flag, so false is stored as a real value.
		      if ( (A541CadIteCodigo != AV9CadIteCodigo) && ( A1862CadIteReciboElectronico ) )
		      {
		         A1862CadIteReciboElectronico = false;
		         n1862CadIteReciboElectronico = false;
		      }
		      /* Using cursor P01193 */
		      pr_default.execute(1, new Object[] {n1862CadIteReciboElectronico, A1862CadIteReciboElectronico, A156EmpRuc, A541CadIteCodigo});
		      pr_default.close(1);
		      pr_default.SmartCacheProvider.SetUpdated("TNUC019") ;
		      pr_default.readNext(0);
		    }
		    pr_default.close(0);
		    cleanup();
		}

		public override void cleanup( )
		{
		   // The commit makes the cleared flags permanent; connections are closed only when this
		   // instance made its own context.
		   context.CommitDataStores( "pnuc442",pr_default);
		   CloseCursors();
		   if ( IsMain )
		   {
		      context.CloseConnections();
		   }
		   ExitApp();
		}

		public override void initialize( )
		{
			P01192_A156EmpRuc = new string[] {""} ;
			P01192_A1862CadIteReciboElectronico = new bool[] {false} ;
			P01192_n1862CadIteReciboElectronico = new bool[] {false} ;
			P01192_A541CadIteCodigo = new long[1] ;
			A156EmpRuc = "";
			// Buffer set 0 receives the four values that cursor 0 returns; cursor 1 returns
			// nothing, so its set is empty.
			pr_default = new DataStoreProvider(context, new pnuc442__default(),
				new Object[][] {
					new Object[] {
					P01192_A156EmpRuc, P01192_A1862CadIteReciboElectronico, P01192_n1862CadIteReciboElectronico, P01192_A541CadIteCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV9CadIteCodigo ;
		private long A541CadIteCodigo ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private bool A1862CadIteReciboElectronico ;
		private bool n1862CadIteReciboElectronico ;
		private IDataStoreProvider pr_default ;
		private string[] P01192_A156EmpRuc ;
		private bool[] P01192_A1862CadIteReciboElectronico ;
		private bool[] P01192_n1862CadIteReciboElectronico ;
		private long[] P01192_A541CadIteCodigo ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
	}

	public class pnuc442__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1]) };
		}

		/// <summary>
		/// Static: built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01192;
				 prmP01192 = new Object[] {
				new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
				};
				Object[] prmP01193;
				 prmP01193 = new Object[] {
				new ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				};
				// The select takes UPDLOCK, so the rows read stay locked for the updates issued
				// inside the loop; RUC is bound as 12-character NChar and the code as Int64.
				def= new CursorDef[] {
						new CursorDef("P01192", "SELECT [EmpRuc], [CadIteReciboElectronico], [CadIteCodigo] FROM [TNUC019] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01192,1, GxCacheFrequency.OFF ,true,false )
						, new CursorDef("P01193", "UPDATE [TNUC019] SET [CadIteReciboElectronico]=@CadIteReciboElectronico  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01193)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are 1-based, and column 2 fills both the flag value and its null
					// indicator in buffers 1 and 2.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

		public pnuc442__default( ) : base()
		{}

		/// <summary>
		/// Parameter binding is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
