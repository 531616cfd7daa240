/*
 * Creates or updates the TNUC007Produtos row for a company and the fixed product code 24 in the
 * default data store. ExecutePrivate reads the row with an update lock through cursor P00492. If
 * the row exists, the input values are applied to it and written with cursor P00493; if not, a new
 * row is inserted with cursor P00494. The plic009__default helper defines these three SQL
 * statements and maps the columns read back. cleanup commits the data store, so the update or
 * insert only becomes durable when ExecutePrivate reaches its end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security;

namespace GeneXus.Programs {
	public class plic009 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context, loads the data stores and owns the connections
		/// that cleanup closes.
		/// </summary>
		public plic009( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context, so its connections are left open, though cleanup still
		/// commits.
		/// </summary>
		public plic009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Ambiente is passed by reference: on the insert path an input of 0 comes back as 2, while
		/// on the update path the value passed in is returned as is.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
						   string aP1_EmpChvCript ,
						   string aP2_EmpChaveParceiro ,
						   ref short aP3_Ambiente )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpChvCript = aP1_EmpChvCript;
			this.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
			this.AV13Ambiente = aP3_Ambiente;
			initialize();
			ExecutePrivate();
			aP3_Ambiente=this.AV13Ambiente;
		}

		/// <summary>
		/// Starts from the aP3_Ambiente field, which is 0 unless set earlier, and returns the
		/// resulting Ambiente.
		/// </summary>
		public short executeUdp( long aP0_EmpCodigo ,
								string aP1_EmpChvCript ,
								string aP2_EmpChaveParceiro )
		{
			execute(aP0_EmpCodigo, aP1_EmpChvCript, aP2_EmpChaveParceiro, ref aP3_Ambiente );
			return AV13Ambiente ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								 string aP1_EmpChvCript ,
								 string aP2_EmpChaveParceiro ,
								 ref short aP3_Ambiente )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpChvCript = aP1_EmpChvCript;
			this.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
			this.AV13Ambiente = aP3_Ambiente;
			SubmitImpl();
			aP3_Ambiente=this.AV13Ambiente;
		}

		protected override void ExecutePrivate( )
		{
			// The product code is fixed, so only rows for product 24 are read or written.
			AV9ProCodigo = 24;
			// This flag records whether the select found a row, and it decides below between
			// update and insert.
			AV15GXLvl6 = 0;
			/* Using cursor P00492 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9ProCodigo});
			// Status 101 marks the end of the result set; the break below limits this to at most
			// one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A169ProCodigo = P00492_A169ProCodigo[0];
				A1EmpCodigo = P00492_A1EmpCodigo[0];
				A170EmpChvCript = P00492_A170EmpChvCript[0];
				A451EmpAmbiente = P00492_A451EmpAmbiente[0];
				A508EmpChaveParceiro = P00492_A508EmpChaveParceiro[0];
				AV15GXLvl6 = 1;
				// A blank key or partner key keeps the stored value, and Ambiente 0 keeps the
				// stored environment. For example, stored Ambiente 1 with input 0 writes 1 back,
				// while input 3 writes 3.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpChvCript)) )
				{
					A170EmpChvCript = AV10EmpChvCript;
				}
				if ( 0 != AV13Ambiente )
				{
					A451EmpAmbiente = AV13Ambiente;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpChaveParceiro)) )
				{
					A508EmpChaveParceiro = AV14EmpChaveParceiro;
				}
				/* Using cursor P00493 */
				pr_default.execute(1, new Object[] {A170EmpChvCript, A451EmpAmbiente, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
				pr_default.close(1);
				// Marks the table as changed for the smart cache so that cached reads of it are
				// refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
				break;
			}
			pr_default.close(0);
			// No row was found, so a new one is inserted.
			if ( AV15GXLvl6 == 0 )
			{
				// A new row never gets environment 0; it defaults to 2 when the caller passed 0.
				if ( 0 == AV13Ambiente )
				{
					AV13Ambiente = 2;
				}
				A1EmpCodigo = AV8EmpCodigo;
				A169ProCodigo = AV9ProCodigo;
				A170EmpChvCript = AV10EmpChvCript;
				A508EmpChaveParceiro = AV14EmpChaveParceiro;
				A171EmpDadRelevantes = "";
				A172EmpLic = "";
				A451EmpAmbiente = AV13Ambiente;
				// The null flags are set to false so that "N" and 0 are stored as values in the
				// nullable columns rather than as null.
				A1438EmpWLAtivo = "N";
				n1438EmpWLAtivo = false;
				A1580EmpModComercial = 0;
				n1580EmpModComercial = false;
				A2156EmpLicMigradaInHouse = false;
				/* Using cursor P00494 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A169ProCodigo, A170EmpChvCript, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, n1438EmpWLAtivo, A1438EmpWLAtivo, n1580EmpModComercial, A1580EmpModComercial, A2156EmpLicMigradaInHouse});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
				// A status of 1 from the insert is reported through Gx_err = 1 with the
				// GXM_noupdate message; any other status clears the error.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the update or insert before the cursors and connections are closed.
			context.CommitDataStores( "plic009",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00492_A169ProCodigo = new long[1] ;
			P00492_A1EmpCodigo = new long[1] ;
			P00492_A170EmpChvCript = new string[] {""} ;
			P00492_A451EmpAmbiente = new short[1] ;
			P00492_A508EmpChaveParceiro = new string[] {""} ;
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A171EmpDadRelevantes = "";
			A172EmpLic = "";
			A1438EmpWLAtivo = "";
			Gx_emsg = "";
			// The first buffer array receives the select's columns, in the order that getResults
			// fills them; the update and insert cursors return nothing, so their arrays are empty.
			pr_default = new DataStoreProvider(context, new plic009__default(),
				new Object[][] {
					new Object[] {
					P00492_A169ProCodigo, P00492_A1EmpCodigo, P00492_A170EmpChvCript, P00492_A451EmpAmbiente, P00492_A508EmpChaveParceiro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV13Ambiente ;
		private short AV15GXLvl6 ;
		private short A451EmpAmbiente ;
		private int GX_INS24 ;
		private long AV8EmpCodigo ;
		private long AV9ProCodigo ;
		private long A169ProCodigo ;
		private long A1EmpCodigo ;
		private long A1580EmpModComercial ;
		private string AV10EmpChvCript ;
		private string A170EmpChvCript ;
		private string Gx_emsg ;
		private bool n1438EmpWLAtivo ;
		private bool n1580EmpModComercial ;
		private bool A2156EmpLicMigradaInHouse ;
		private string AV14EmpChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string A171EmpDadRelevantes ;
		private string A172EmpLic ;
		private string A1438EmpWLAtivo ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private short aP3_Ambiente ;
		private IDataStoreProvider pr_default ;
		private long[] P00492_A169ProCodigo ;
		private long[] P00492_A1EmpCodigo ;
		private string[] P00492_A170EmpChvCript ;
		private short[] P00492_A451EmpAmbiente ;
		private string[] P00492_A508EmpChaveParceiro ;
	}

	/// <summary>
	/// Supplies the SQL for the three cursors that plic009 addresses by index: 0 is the locked
	/// select, 1 the update and 2 the insert.
	/// </summary>
	public class plic009__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			    new ForEachCursor(def[0])
			   ,new UpdateCursor(def[1])
			   ,new UpdateCursor(def[2])
			 };
		}

		/// <summary>
		/// Shared by all instances and built on the first call to cursorDefinitions, after which it
		/// is reused.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP00492;
			   prmP00492 = new Object[] {
			   new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@AV9ProCodigo",GXType.Decimal,10,0)
			   };
			   Object[] prmP00493;
			   prmP00493 = new Object[] {
			   new ParDef("@EmpChvCript",GXType.Char,32,0) ,
			   new ParDef("@EmpAmbiente",GXType.Int16,1,0) ,
			   new ParDef("@EmpChaveParceiro",GXType.VarChar,40,0) ,
			   new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@ProCodigo",GXType.Decimal,10,0)
			   };
			   Object[] prmP00494;
			   prmP00494 = new Object[] {
			   new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@ProCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@EmpChvCript",GXType.Char,32,0) ,
			   new ParDef("@EmpDadRelevantes",GXType.VarChar,200,0) ,
			   new ParDef("@EmpLic",GXType.VarChar,100,0) ,
			   new ParDef("@EmpAmbiente",GXType.Int16,1,0) ,
			   new ParDef("@EmpChaveParceiro",GXType.VarChar,40,0) ,
			   new ParDef("@EmpWLAtivo",GXType.VarChar,1,0){Nullable=true} ,
			   new ParDef("@EmpModComercial",GXType.Decimal,10,0){Nullable=true} ,
			   new ParDef("@EmpLicMigradaInHouse",GXType.Boolean,4,0)
			   };
			   // The insert also fills the licence key and status with empty strings and the three
			   // date columns with the fixed date 1753-01-01.
			   def = new CursorDef[] {
				   new CursorDef("P00492", "SELECT [ProCodigo], [EmpCodigo], [EmpChvCript], [EmpAmbiente], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [ProCodigo] = @AV9ProCodigo ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00492, 1, GxCacheFrequency.OFF ,true,true )
				  ,new CursorDef("P00493", "UPDATE [TNUC007Produtos] SET [EmpChvCript]=@EmpChvCript, [EmpAmbiente]=@EmpAmbiente, [EmpChaveParceiro]=@EmpChaveParceiro  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00493)
				  ,new CursorDef("P00494", "INSERT INTO [TNUC007Produtos]([EmpCodigo], [ProCodigo], [EmpChvCript], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpWLAtivo], [EmpModComercial], [EmpLicMigradaInHouse], [EmpChvLicenca], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic]) VALUES(@EmpCodigo, @ProCodigo, @EmpChvCript, @EmpDadRelevantes, @EmpLic, @EmpAmbiente, @EmpChaveParceiro, @EmpWLAtivo, @EmpModComercial, @EmpLicMigradaInHouse, '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00494)
			 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the select's five columns into the arrays registered in initialize; the
				// crypto key is read as a fixed 32-character value.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 32);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					return;
			}
		}

	}

}
