/*
 * Seeds table TNUC047 with eight product-code types, each an acronym with a Spanish description,
 * and reports a failure through an error code and text. ExecutePrivate sets the two work variables
 * for each type and calls S111. S111 copies them into the insert parameters and runs the single
 * cursor defined in pwiz026__default. Rows are not committed one at a time: cleanup commits the
 * data stores once after the last insert, then closes cursors and, for a standalone run,
 * connections. An exception on one row is recorded, but the remaining rows are still attempted.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pwiz026 : GXProcedure {
		public pwiz026( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Three named data stores are looked up, but the inserts run through pr_default, which
			// initialize creates.
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pwiz026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
		{
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_ErrorCode=this.AV10ErrorCode;
			aP1_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// This returns the description and passes the numeric code back through its out parameter.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
		{
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP0_ErrorCode=this.AV10ErrorCode;
			aP1_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Each block sets one acronym/description pair and runs S111; the pairs are inserted
			// in the order written.
			AV8TipCodSigla = "GTIN8";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 8 dígitos utilizado predominantemente en más de 100 países, a excepción de los países de Norteamérica.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "GTIN12";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 12 dígitos utilizado principalmente en los países de Norteamérica como Estados Unidos y Canadá.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "GTIN13";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 13 dígitos utilizado también en más de 100 países, a excepción de los países de Norteamérica.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "GTIN14";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 14 dígitos utilizado para identificar artículos comerciales en varios niveles de envasado.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "PLU";
			AV9TipCodDesc = "Product Look-Up - El Código PLU es un número de 4 o 5 dígitos, usado primordialmente en el mercadeo de frutas y verduras frescas. Típicamente aparecerá en una etiqueta pequeña, que es aplicada a una sola pieza. El Código PLU identifica a las frutas y verduras con base en el grupo de producto, la variedad y el tamaño.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "INT1";
			AV9TipCodDesc = "Código Interno.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "INT2";
			AV9TipCodDesc = "Código Interno.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV8TipCodSigla = "ARCE";
			AV9TipCodDesc = "Permite registrar código de productos ARCE asociado a artículos, servicios y obras.";
			/* Execute user subroutine: 'INICIO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Inserts one row from AV8TipCodSigla and AV9TipCodDesc. A cursor status of 1 sets
		/// context.Gx_err to 1 and Gx_emsg to the "GXM_noupdate" message; any other status clears
		/// both. Neither result reaches the output parameters, because only a thrown exception
		/// changes AV10ErrorCode and AV11ErrorDsc.
		/// </summary>
		protected void S111( )
		{
			/* 'INICIO' Routine */
			returnInSub = false;
			try
			{
				/*
					INSERT RECORD ON TABLE TNUC047

				*/
				A1998TipCodSigla = AV8TipCodSigla;
				A1999TipCodDesc = AV9TipCodDesc;
				// False marks the description as present, so its value is sent rather than a
				// database null.
				n1999TipCodDesc = false;
				/* Using cursor P019G2 */
				pr_default.execute(0, new Object[] {A1998TipCodSigla, n1999TipCodDesc, A1999TipCodDesc});
				pr_default.close(0);
				// TNUC047 is flagged as changed for the smart cache, so cached reads of the table
				// can be refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC047");
				if ( (pr_default.getStatus(0) == 1) )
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
			catch ( Exception e )
			{
				// Code 101 is set on any exception. Later rows still run, so a second failure
				// replaces the description, and a later success does not reset the code.
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 supplies the base message text for the code.
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV12AuxErrorDsc = e.ToString();
				// The result reads like "[PWIZ026] 101 - <message> [ <exception text> ]"; Str with
				// length 3 and no decimals prints the code in three characters.
				AV11ErrorDsc = "["+StringUtil.Trim( AV13Pgmname)+"] "+StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV11ErrorDsc)+" [ "+StringUtil.Trim( AV12AuxErrorDsc)+" ]";
			}
		}

		public override void cleanup( )
		{
			// All inserts of the run are committed together, before cursors and connections are
			// closed.
			context.CommitDataStores("pwiz026",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV8TipCodSigla = "";
			AV9TipCodDesc = "";
			A1998TipCodSigla = "";
			A1999TipCodDesc = "";
			Gx_emsg = "";
			GXt_char1 = "";
			AV12AuxErrorDsc = "";
			AV13Pgmname = "";
			// The provider binds pr_default to the cursors of pwiz026__default, where cursor 0 is
			// the insert.
			pr_default = new DataStoreProvider(context, new pwiz026__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			// The program name is the bracketed prefix of every error description built in S111.
			AV13Pgmname = "PWIZ026";
			/* GeneXus formulas. */
			AV13Pgmname = "PWIZ026";
		}

		private short AV10ErrorCode ;
		private int GX_INS249 ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string AV13Pgmname ;
		private bool returnInSub ;
		private bool n1999TipCodDesc ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
		private string AV11ErrorDsc ;
		private string AV8TipCodSigla ;
		private string AV9TipCodDesc ;
		private string A1998TipCodSigla ;
		private string A1999TipCodDesc ;
		private string AV12AuxErrorDsc ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the single insert cursor used by pwiz026; there are no queries, so getResults reads
	/// nothing.
	/// </summary>
	public class pwiz026__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built on first use and kept in a static field that every instance
		/// shares.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP019G2;
				// S111 passes the acronym, then the description's null flag and value. The acronym
				// is sized to 10 characters, and the nullable description to 500.
				prmP019G2 = new Object[] {
				new ParDef("@TipCodSigla", GXType.NChar, 10, 0) ,
				new ParDef("@TipCodDesc", GXType.NChar, 500, 0){Nullable=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P019G2", "INSERT INTO [TNUC047]([TipCodSigla], [TipCodDesc]) VALUES(@TipCodSigla, @TipCodDesc)", GxErrorMask.GX_NOMASK,prmP019G2)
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
