/*
 * Registers an extension for a partner key and records whether it is active for a given company.
 * ExecutePrivate first looks for the (type, partner) row in TNUC051 and, if there is none, inserts
 * it with an empty hash. It then updates the active flag in TNUC051Empresas for (type, partner,
 * company) and inserts that row when no row matched. cleanup commits the data store before closing
 * cursors. pnuc727__default supplies the four SQL statements, and their positions 0 to 3 are the
 * cursor numbers passed to pr_default.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc727 : GXProcedure
	{
		private short AV13Extensoes ;
		private short AV14GXLvl1 ;
		private short A2331ExtInTipo ;
		private short AV15GXLvl12 ;
		private int GX_INS301 ;
		private int GX_INS302 ;
		private string AV8EmpRuc ;
		private string Gx_emsg ;
		private string A2333ExtInEmpRuc ;
		private bool AV12isAtiva ;
		private bool A2336ExtInEmpAtiva ;
		private string AV9ChaveParceiro ;
		private string A2332ExtInSocio ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for cursor 0; they are handed to the provider
		/// as the first buffer group in initialize.
		/// </summary>
		private short[] P01JH2_A2331ExtInTipo ;
		private string[] P01JH2_A2332ExtInSocio ;

		public pnuc727( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc727(IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
							 string aP1_ChaveParceiro ,
							 bool aP2_isAtiva ,
							 short aP3_Extensoes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9ChaveParceiro = aP1_ChaveParceiro;
			this.AV12isAtiva = aP2_isAtiva;
			this.AV13Extensoes = aP3_Extensoes;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_ChaveParceiro ,
								   bool aP2_isAtiva ,
								   short aP3_Extensoes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9ChaveParceiro = aP1_ChaveParceiro;
			this.AV12isAtiva = aP2_isAtiva;
			this.AV13Extensoes = aP3_Extensoes;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Becomes 1 when the lookup returns a row; 0 means the parent row must be inserted.
			AV14GXLvl1 = 0;
			/* Using cursor P01JH2 */
			pr_default.execute(0, new Object[] {AV13Extensoes, AV9ChaveParceiro});
			// Status 101 ends the fetch loop; the loop breaks after the first row because only
			// existence is tested.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2331ExtInTipo = P01JH2_A2331ExtInTipo[0];
				A2332ExtInSocio = P01JH2_A2332ExtInSocio[0];
				AV14GXLvl1 = 1;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV14GXLvl1 == 0 )
			{
				// Cursor 1 takes its values from these fields, so they must be assigned before it
				// executes.
				A2332ExtInSocio = AV9ChaveParceiro;
				A2331ExtInTipo = AV13Extensoes;
				/* Using cursor P01JH3 */
				pr_default.execute(1, new Object[] {A2331ExtInTipo, A2332ExtInSocio});
				pr_default.close(1);
				// Marks TNUC051 as updated in the smart cache after the insert.
				pr_default.SmartCacheProvider.SetUpdated("TNUC051") ;
				// Status 1 after the insert is reported through context.Gx_err and the
				// GXM_noupdate message; otherwise both are reset.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			AV15GXLvl12 = 0;
			/* Optimized UPDATE. */
			/* Using cursor P01JH4 */
			pr_default.execute(2, new Object[] {AV12isAtiva, AV13Extensoes, AV9ChaveParceiro, AV8EmpRuc});
			// Any status other than 101, the code that also ends the fetch loop above, is taken to
			// mean a row matched the update.
			if ( (pr_default.getStatus(2) != 101) )
			{
				AV15GXLvl12 = 1;
			}
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC051Empresas") ;
			// Example: a first call with type 2, partner "X", company "R" and true inserts both
			// rows; a second call with false matches the update and inserts nothing.
			if ( AV15GXLvl12 == 0 )
			{
				A2332ExtInSocio = AV9ChaveParceiro;
				A2331ExtInTipo = AV13Extensoes;
				A2333ExtInEmpRuc = AV8EmpRuc;
				A2336ExtInEmpAtiva = AV12isAtiva;
				/* Using cursor P01JH5 */
				pr_default.execute(3, new Object[] {A2331ExtInTipo, A2332ExtInSocio, A2333ExtInEmpRuc, A2336ExtInEmpAtiva});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC051Empresas") ;
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
			// The commit happens here, at the end of the run, after both inserts and the update.
			context.CommitDataStores("pnuc727",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The buffer arrays must exist before the provider is built, because they are passed
			// to it as cursor 0's result target.
			P01JH2_A2331ExtInTipo = new short[1] ;
			P01JH2_A2332ExtInSocio = new string[] {""} ;
			A2332ExtInSocio = "" ;
			Gx_emsg = "" ;
			A2333ExtInEmpRuc = "" ;
			// The four Object[] groups line up with cursors 0 to 3; only the SELECT has output
			// buffers.
			pr_default = new DataStoreProvider(context, new pnuc727__default(),
				new Object[][] {
					new Object[] {
					P01JH2_A2331ExtInTipo, P01JH2_A2332ExtInSocio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

	public class pnuc727__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// P01JH2 reads with NOLOCK. The parameter types are type Int16, partner
				// NVarChar(40) and company NChar(12), and each Object[] passed to execute must
				// follow its statement's ParDef order.
				def= new CursorDef[] {
					new CursorDef("P01JH2", "SELECT [ExtInTipo], [ExtInSocio] FROM [TNUC051] WITH (NOLOCK) WHERE [ExtInTipo] = @AV13Extensoes and [ExtInSocio] = @AV9ChaveParceiro ORDER BY [ExtInTipo], [ExtInSocio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV13Extensoes",GXType.Int16,2,0) ,new ParDef("@AV9ChaveParceiro",GXType.NVarChar,40,0)}, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01JH3", "INSERT INTO [TNUC051]([ExtInTipo], [ExtInSocio], [ExtInHash]) VALUES(@ExtInTipo, @ExtInSocio, '')", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ExtInTipo",GXType.Int16,2,0) ,new ParDef("@ExtInSocio",GXType.NVarChar,40,0)})
					,new CursorDef("P01JH4", "UPDATE [TNUC051Empresas] SET [ExtInEmpAtiva]=@ExtInEmpAtiva  WHERE [ExtInTipo] = @AV13Extensoes and [ExtInSocio] = @AV9ChaveParceiro and [ExtInEmpRuc] = @AV8EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@ExtInEmpAtiva",GXType.Boolean,4,0) ,new ParDef("@AV13Extensoes",GXType.Int16,2,0) ,new ParDef("@AV9ChaveParceiro",GXType.NVarChar,40,0) ,new ParDef("@AV8EmpRuc",GXType.NChar,12,0)})
					,new CursorDef("P01JH5", "INSERT INTO [TNUC051Empresas]([ExtInTipo], [ExtInSocio], [ExtInEmpRuc], [ExtInEmpAtiva]) VALUES(@ExtInTipo, @ExtInSocio, @ExtInEmpRuc, @ExtInEmpAtiva)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ExtInTipo",GXType.Int16,2,0) ,new ParDef("@ExtInSocio",GXType.NVarChar,40,0) ,new ParDef("@ExtInEmpRuc",GXType.NChar,12,0) ,new ParDef("@ExtInEmpAtiva",GXType.Boolean,4,0)})
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order, 1 into the type and 2 into the partner,
				// matching the buffer order given in initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

}
