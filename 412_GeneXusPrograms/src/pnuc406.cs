/*
 * Builds the HTML that puts Google reCAPTCHA on a page, using the first parameter row that has
 * both a site key and a secret key. execute resets the outputs, runs initialize to set up the
 * cursor, and then runs ExecutePrivate. ExecutePrivate walks the rows of GALRORIO through the
 * pnuc406__default helper. At the first row where both keys are non-blank it builds two script
 * tags from the site key, sets the flag, and stops. If no row qualifies, the token string stays
 * empty and the flag stays false.
 */
using System;
using System.Runtime;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc406 : GXProcedure {
		/// <summary>
		/// Stand-alone entry: creates its own context and data stores and sets IsMain, so cleanup
		/// also closes the database connections.
		/// </summary>
		public pnuc406( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc406( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates the cursor provider and
		/// the buffer arrays that the loop reads.
		/// </summary>
		public void execute( out string aP0_tokenRECAPTCHA ,
							 out bool aP1_isRECAPTCHA )
		{
			this.AV9tokenRECAPTCHA = "" ;
			this.AV8isRECAPTCHA = false ;
			initialize();
			ExecutePrivate();
			aP0_tokenRECAPTCHA=this.AV9tokenRECAPTCHA;
			aP1_isRECAPTCHA=this.AV8isRECAPTCHA;
		}

		/// <summary>
		/// Passes the unused field aP1_isRECAPTCHA as the out target and returns the same flag, so
		/// callers get the script text as an out value and the flag as the return value.
		/// </summary>
		public bool executeUdp( out string aP0_tokenRECAPTCHA )
		{
			execute(out aP0_tokenRECAPTCHA, out aP1_isRECAPTCHA);
			return AV8isRECAPTCHA ;
		}

		public void executeSubmit( out string aP0_tokenRECAPTCHA ,
								   out bool aP1_isRECAPTCHA )
		{
			this.AV9tokenRECAPTCHA = "" ;
			this.AV8isRECAPTCHA = false ;
			SubmitImpl();
			aP0_tokenRECAPTCHA=this.AV9tokenRECAPTCHA;
			aP1_isRECAPTCHA=this.AV8isRECAPTCHA;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			/* Using cursor P00ZB2 */
			pr_default.execute(0);
			// Status 101 ends the cursor; on an empty table the loop is skipped and the outputs
			// keep their reset values "" and false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The cursor fills these one-element buffer arrays in getResults on each execute
				// or readNext, so each pass copies the current row out of index 0.
				A1707ParSiteKeyRECAPTCHA = P00ZB2_A1707ParSiteKeyRECAPTCHA[0];
				n1707ParSiteKeyRECAPTCHA = P00ZB2_n1707ParSiteKeyRECAPTCHA[0];
				A1708ParSecretKeyRECAPTCHA = P00ZB2_A1708ParSecretKeyRECAPTCHA[0];
				n1708ParSecretKeyRECAPTCHA = P00ZB2_n1708ParSecretKeyRECAPTCHA[0];
				A224ParCodigo = P00ZB2_A224ParCodigo[0];
				// RTrim makes a key of only spaces count as empty; both keys must be present,
				// although only the site key goes into the output.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA)) && !String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA)) )
				{
					AV9tokenRECAPTCHA = "<script src='https://www.google.com/recaptcha/api.js?render=" + A1707ParSiteKeyRECAPTCHA + "'></script>";
					// chamaToken asks for a token with action 'login' and writes it into the
					// element with id vGRECAPTCHARESPONSE, so the page must contain that element
					// and call chamaToken before it submits.
					AV9tokenRECAPTCHA = AV9tokenRECAPTCHA + "<script>function chamaToken(){grecaptcha.ready(function() {grecaptcha.execute('" + A1707ParSiteKeyRECAPTCHA + "', {action: 'login'}).then(function(token) { document.getElementById('vGRECAPTCHARESPONSE').value = token  })})}</script>";
					AV8isRECAPTCHA = true;
					// The early return skips the close and cleanup after the loop, so they are
					// done here first.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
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
			AV9tokenRECAPTCHA = "";
			P00ZB2_A1707ParSiteKeyRECAPTCHA = new string[] {""} ;
			P00ZB2_n1707ParSiteKeyRECAPTCHA = new bool[] {false} ;
			P00ZB2_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
			P00ZB2_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
			P00ZB2_A224ParCodigo = new long[1] ;
			A1707ParSiteKeyRECAPTCHA = "";
			A1708ParSecretKeyRECAPTCHA = "";
			// The buffer order here must match the buf indices that getResults writes: site key,
			// its null flag, secret key, its null flag, code.
			pr_default = new DataStoreProvider(context, new pnuc406__default(),
				new Object[][] {
					new Object[] {
					P00ZB2_A1707ParSiteKeyRECAPTCHA, P00ZB2_n1707ParSiteKeyRECAPTCHA, P00ZB2_A1708ParSecretKeyRECAPTCHA, P00ZB2_n1708ParSecretKeyRECAPTCHA, P00ZB2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
		}

		private long A224ParCodigo ;
		private bool AV8isRECAPTCHA ;
		private bool n1707ParSiteKeyRECAPTCHA ;
		private bool n1708ParSecretKeyRECAPTCHA ;
		private string AV9tokenRECAPTCHA ;
		private string A1707ParSiteKeyRECAPTCHA ;
		private string A1708ParSecretKeyRECAPTCHA ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00ZB2_A1707ParSiteKeyRECAPTCHA ;
		private bool[] P00ZB2_n1707ParSiteKeyRECAPTCHA ;
		private string[] P00ZB2_A1708ParSecretKeyRECAPTCHA ;
		private bool[] P00ZB2_n1708ParSecretKeyRECAPTCHA ;
		private long[] P00ZB2_A224ParCodigo ;
		private string aP0_tokenRECAPTCHA ;
		private bool aP1_isRECAPTCHA ;
	}

	public class pnuc406__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once by the first cursorDefinitions call and then shared by every
		/// helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ZB2;
				prmP00ZB2 = new Object[] {
				} ;
				// The query has no WHERE clause and sorts by ParCodigo, so the first qualifying
				// row is the one with the lowest code; the cursor takes no parameters.
				def= new CursorDef[] {
					new CursorDef("P00ZB2", "SELECT [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZB2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies columns 1 to 3 of the current row into the buffers; wasNull records whether each
		/// key column was null.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getVarchar(1) ;
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((string[]) buf[2])[0] = rslt.getVarchar(2) ;
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((long[]) buf[4])[0] = rslt.getLong(3) ;
							return;
			}
		}

		public pnuc406__default( )
		{
		}

		/// <summary>
		/// Passes straight to the base class, since cursor 0 has no parameters to bind.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
