/*
 * Increments the block counter stored for one email address in the BlackList table and returns the
 * new count. Cursor 0 reads the matching row under an update lock. Cursor 1 writes the count plus
 * one back, the BlackList cache is marked as changed, and cleanup commits. Any exception is caught
 * and handed back as text instead of being thrown. When no row matches, the returned count stays
 * 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.blacklistemails {
	public class incrementarbloqueos : GXProcedure {
		public incrementarbloqueos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			// IsMain marks a standalone run, so cleanup also closes the connections this instance
			// opened.
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public incrementarbloqueos( IGxContext context )
		{
			this.context = context;
			// When called from another procedure, the shared context and its connections stay open
			// after cleanup.
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
                           out long aP1_BlkCantBloqueos ,
                           out string aP2_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			// Outputs are reset before the run, so a missing row yields a count of 0 and an empty
			// exception text.
			this.AV8BlkCantBloqueos = 0 ;
			this.AV10Exception = "" ;
			initialize();
			ExecutePrivate();
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		/// <summary>
		/// This variant returns the exception text as its result and passes a private field as the
		/// out argument for it.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                                 out long aP1_BlkCantBloqueos )
		{
			execute(aP0_BlkEmail, out aP1_BlkCantBloqueos, out aP2_Exception);
			return AV10Exception ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
                                  out long aP1_BlkCantBloqueos ,
                                  out string aP2_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV8BlkCantBloqueos = 0 ;
			this.AV10Exception = "" ;
			SubmitImpl();
			aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
			aP2_Exception=this.AV10Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV10Exception = "";
			try
			{
				/* Using cursor P01CG2 */
				pr_default.execute(0, new Object[] {AV9BlkEmail});
				// A status of 101 ends the loop when the SELECT finds no row; otherwise the break
				// below limits the work to the first row. For example, a stored count of 4 is
				// written back as 5 and 5 is returned.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CG2_A2068BlkEmail[0];
					A2070BlkCantBloqueos = P01CG2_A2070BlkCantBloqueos[0];
					n2070BlkCantBloqueos = P01CG2_n2070BlkCantBloqueos[0];
					AV8BlkCantBloqueos = (long)(A2070BlkCantBloqueos+1);
					A2070BlkCantBloqueos = AV8BlkCantBloqueos;
					// Clearing the null flag makes the nullable update parameter carry the new
					// number instead of NULL.
					n2070BlkCantBloqueos = false ;
					/* Using cursor P01CG3 */
					pr_default.execute(1, new Object[] {n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2068BlkEmail});
					pr_default.close(1);
					// Tells the smart cache that BlackList changed, so cached reads of that table
					// are not reused.
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception ex )
			{
				// The full exception text goes to the caller, and cleanup below still runs
				// afterwards.
				AV10Exception = ex.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits what was written, on both the success path and the exception path, before
			// the cursors close.
			this.context.CommitDataStores("blacklistemails.incrementarbloqueos",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Exception = "";
			P01CG2_A2068BlkEmail = new string[] {""} ;
			P01CG2_A2070BlkCantBloqueos = new long[1] ;
			P01CG2_n2070BlkCantBloqueos = new bool[] {false} ;
			A2068BlkEmail = "";
			// Each inner array is the buffer set for the cursor at the same index. Only cursor 0
			// returns rows, so the two update cursors get empty sets.
			pr_default = new DataStoreProvider(context, new incrementarbloqueos__default(),
				new Object[][] {
					new Object[] {
					P01CG2_A2068BlkEmail, P01CG2_A2070BlkCantBloqueos, P01CG2_n2070BlkCantBloqueos
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV8BlkCantBloqueos ;
		private long A2070BlkCantBloqueos ;
		private bool n2070BlkCantBloqueos ;
		private string AV10Exception ;
		private string AV9BlkEmail ;
		private string A2068BlkEmail ;
		private IDataStoreProvider pr_default ;
		private string[] P01CG2_A2068BlkEmail ;
		private long[] P01CG2_A2070BlkCantBloqueos ;
		private bool[] P01CG2_n2070BlkCantBloqueos ;
		private IGxDataStore dsDefault ;
		private long aP1_BlkCantBloqueos ;
		private string aP2_Exception ;
	}

	public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01CG2;
				 prmP01CG2 = new Object[] {
				new ParDef("@AV9BlkEmail",GXType.VarChar,100,0)
				};
				 Object[] prmP01CG3;
				 prmP01CG3 = new Object[] {
				new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.VarChar,100,0)
				};
				 Object[] prmP01CG4;
				 prmP01CG4 = new Object[] {
				new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.VarChar,100,0)
				};
				 // The SELECT takes an update lock on the matching row, so two concurrent
				 // increments of the same email wait on each other instead of both reading the old
				 // count.
				 def= new CursorDef[] {
					new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CG2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG3)
					,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG4)
				};
			 }
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the email, the count and the count's null flag into the single-element
				// buffers wired up in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
