/*
 * Seeds the code-type table TNUC047 with seven rows, each a short code plus its description:
 * GTIN8, GTIN12, GTIN13, GTIN14, PLU, INT1 and INT2. executePrivate sets the two values for one
 * row and calls S111, which inserts the row through the single cursor in pwiz026__default and
 * records the outcome. initialize must run first because it creates the data store provider S111
 * uses. cleanup commits the inserted rows before closing. An exception during an insert is not
 * rethrown; it is reported through the error-code and description outputs.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pwiz026 : GXProcedure
	{
		public pwiz026( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Kept so S111 can tell this data store's smart cache that the table changed.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pwiz026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV10ErrorCode;
			aP1_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and hands the error code back through the out parameter.
		/// Both stay at their initial 0 and empty values unless an insert throws.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			pwiz026 objpwiz026;
			objpwiz026 = new pwiz026();
			objpwiz026.AV10ErrorCode = 0 ;
			objpwiz026.AV11ErrorDsc = "" ;
			objpwiz026.context.SetSubmitInitialConfig(context);
			objpwiz026.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwiz026);
			aP0_ErrorCode=this.AV10ErrorCode;
			aP1_ErrorDsc=this.AV11ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwiz026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8TipCodSigla = "GTIN8";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 8 dígitos utilizado predominantemente en más de 100 países, a excepción de los países de Norteamérica.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "GTIN12";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 12 dígitos utilizado principalmente en los países de Norteamérica como Estados Unidos y Canadá.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "GTIN13";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 13 dígitos utilizado también en más de 100 países, a excepción de los países de Norteamérica.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "GTIN14";
			AV9TipCodDesc = "Código comercial global de artículo - se trata de un número de 14 dígitos utilizado para identificar artículos comerciales en varios niveles de envasado.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "PLU";
			AV9TipCodDesc = "Product Look-Up - El Código PLU es un número de 4 o 5 dígitos, usado primordialmente en el mercadeo de frutas y verduras frescas. Típicamente aparecerá en una etiqueta pequeña, que es aplicada a una sola pieza. El Código PLU identifica a las frutas y verduras con base en el grupo de producto, la variedad y el tamaño.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "INT1";
			AV9TipCodDesc = "Código Interno.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV8TipCodSigla = "INT2";
			AV9TipCodDesc = "Código Interno.";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			try
			{
				// The row values are copied from the work variables, and the description's null
				// flag is cleared, so it is always sent as a value. The array passed to the cursor
				// is ordered code, null flag, description, matching what
				// pwiz026__default.setParameters reads for cursor 0.
				A1998TipCodSigla = AV8TipCodSigla;
				A1999TipCodDesc = AV9TipCodDesc;
				n1999TipCodDesc = false;
				/* Using cursor P019G2 */
				pr_default.execute(0, new Object[] {A1998TipCodSigla, n1999TipCodDesc, A1999TipCodDesc});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC047") ;
				// A status of 1 after the insert sets Gx_err to 1 with the context's no-update
				// message. Any other status clears both.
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
				// Takes pcfe025's text for code 101 and wraps it with the program name and the
				// exception text. With a message M the result reads "[PWIZ026] 101 - M [ exception
				// ]". Str with length 3 and no decimals prints the code as three characters.
				AV10ErrorCode = 101 ;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute( AV10ErrorCode, 0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV12AuxErrorDsc = e.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV12AuxErrorDsc) + " ]";
			}
		}

		public override void cleanup( )
		{
			// Commits the data stores under this program name before connections are closed, so
			// the inserted rows are saved.
			context.CommitDataStores( "pwiz026",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8TipCodSigla = "";
			AV9TipCodDesc = "";
			A1998TipCodSigla = "";
			A1999TipCodDesc = "";
			Gx_emsg = "";
			GXt_char1 = "";
			AV12AuxErrorDsc = "";
			AV15Pgmname = "";
			// The provider pairs the context with the cursor helper below. S111 calls execute(0,
			// ...) on it, so it must exist before any insert.
			pr_default = new DataStoreProvider(context, new pwiz026__default(),
				new Object[][] {
				new Object[] {
				 }
			}
			);
			/* GeneXus formulas. */
			AV15Pgmname = (string)("PWIZ026");
			AV15Pgmname = (string)("PWIZ026");
			context.Gx_err = 0;
		}

		public void release( )
		{
		}
		private short AV10ErrorCode ;
		private int GX_INS249 ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string AV15Pgmname ;
		private bool returnInSub ;
		private bool n1999TipCodDesc ;
		private string AV11ErrorDsc ;
		private string AV8TipCodSigla ;
		private string AV9TipCodDesc ;
		private string A1998TipCodSigla ;
		private string A1999TipCodDesc ;
		private string AV12AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

	public class pwiz026__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			BeforeGetCursor();
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP019G2;
				 prmP019G2 = new Object[] {
				new Object[] {"@TipCodSigla",SqlDbType.VarChar,10,0} ,
				new Object[] {"@TipCodDesc",SqlDbType.VarChar,500,0}
				};
				def= new CursorDef[] {
					new CursorDef("P019G2", "INSERT INTO [TNUC047]([TipCodSigla], [TipCodDesc]) VALUES(@TipCodSigla, @TipCodDesc)", GxErrorMask.GX_NOMASK,prmP019G2)
				};
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt,Object[] buf)
		{
		}

		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					// parms[1] is the description's null flag and parms[2] is its text. S111
					// always passes false, so the text is bound.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar);
					}
					else
					{
						stmt.SetParameter(2, (string)parms[2]);
					}
					return;
			}
		}
	}

}
