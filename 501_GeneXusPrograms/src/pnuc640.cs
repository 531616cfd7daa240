/*
 * Replaces a user's email-confirmation record in TNUC002ConfirmaEmail. S111 deletes all existing
 * rows for the user code. S121 then inserts one row with the given GUID and a timestamp obtained
 * from pnuc140. Any exception is caught and returned as text through the exception output, which
 * stays empty on success. When the insert reports status 1, S121 sets an error, repeats the delete
 * and calls itself again.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pnuc640 : GeneXus.Procedure.GXProcedure
	{
		int GX_INS274 ;
		long AV8UsrCodigo ;
		long A491UsrCodigo ;
		/// <summary>
		/// Message set to GXM_noupdate when the insert reports status 1, and cleared when it does
		/// not.
		/// </summary>
		private string Gx_emsg ;
		private DateTime A2100UsrConfirmDatHora ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Each subroutine sets it to false on entry. ExecutePrivate and S121 stop early when it is
		/// true after a call.
		/// </summary>
		private bool returnInSub ;
		private string AV9Exception;
		/// <summary>
		/// GUID stored in the new confirmation row.
		/// </summary>
		private System.Guid AV10GUID;
		private System.Guid A2099UsrConfirmGUID;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Only serves as the out target when executeUdp calls execute.
		/// </summary>
		private string aP2_Exception ;

		public pnuc640( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc640( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The exception text is reset to empty before the run, so an empty result means nothing
		/// was thrown.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
							 System.Guid aP1_GUID ,
							 out string aP2_Exception )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV10GUID = aP1_GUID;
			this.AV9Exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_Exception=this.AV9Exception;
		}

		/// <summary>
		/// Returns the exception text instead of using an out parameter.
		/// </summary>
		public string executeUdp( long aP0_UsrCodigo ,
								  System.Guid aP1_GUID )
		{
			execute(aP0_UsrCodigo, aP1_GUID, out aP2_Exception);
			return AV9Exception ;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
								   System.Guid aP1_GUID ,
								   out string aP2_Exception )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV10GUID = aP1_GUID;
			this.AV9Exception = "" ;
			SubmitImpl();
			aP2_Exception=this.AV9Exception;
		}

		/// <summary>
		/// The delete always runs before the insert, so at most one new row is added per successful
		/// run.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			catch ( Exception e )
			{
				// ToString includes the exception's type, message and stack trace. cleanup still
				// runs after the catch.
				AV9Exception = e.ToString() ;
			}
			cleanup();
		}

		/// <summary>
		/// Removes every confirmation row for AV8UsrCodigo. When the user has none, it deletes
		/// nothing.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false ;
			/* Using cursor P01D82 */
			pr_default.execute(0, new Object[] {AV8UsrCodigo});
			pr_default.close(0);
			// Marks the table as changed in the smart cache.
			pr_default.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail");
		}

		/// <summary>
		/// Builds the new row from the arguments and the time returned by pnuc140, then inserts it.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false ;
			A491UsrCodigo = AV8UsrCodigo ;
			A2099UsrConfirmGUID = AV10GUID ;
			// The time goes through GXt_dtime1 because pnuc140 returns it by out parameter.
			GXt_dtime1 = A2100UsrConfirmDatHora ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A2100UsrConfirmDatHora = GXt_dtime1 ;
			/* Using cursor P01D83 */
			pr_default.execute(1, new Object[] {A491UsrCodigo, A2099UsrConfirmGUID, A2100UsrConfirmDatHora});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail");
			// Example: if the insert reports status 1, Gx_err becomes 1, the user's rows are
			// deleted again, and S121 retries the insert.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1 ;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true ;
					return  ;
				}
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true ;
					return  ;
				}
			}
			else
			{
				// Any other status clears the error code and message.
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
			}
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

		/// <summary>
		/// Both cursors get empty buffer groups because neither returns columns.
		/// </summary>
		public override void initialize( )
		{
			AV9Exception = "";
			A2099UsrConfirmGUID = (System.Guid)(System.Guid.Empty);
			Gx_emsg = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A2100UsrConfirmDatHora = (DateTime)(DateTime.MinValue);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc640__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Holds the delete and the insert. Both are update cursors, so nothing is read back.
	/// </summary>
	public class pnuc640__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The delete matches only on UsrCodigo. The insert writes UsrCodigo,
				 // UsrConfirmGUID and UsrConfirmDatHora.
				 def = new CursorDef[] {
					new CursorDef("P01D82", "DELETE FROM [TNUC002ConfirmaEmail]  WHERE [UsrCodigo] = @AV8UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8UsrCodigo",GXType.Int64,10,0)} ) ,
					new CursorDef("P01D83", "INSERT INTO [TNUC002ConfirmaEmail]([UsrCodigo], [UsrConfirmGUID], [UsrConfirmDatHora]) VALUES(@UsrCodigo, @UsrConfirmGUID, @UsrConfirmDatHora)", GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@UsrCodigo",GXType.Int64,10,0) ,new ParDef("@UsrConfirmGUID",GXType.UniqueIdentifier,4,0) ,new ParDef("@UsrConfirmDatHora",GXType.DateTime,8,5)} )
					 };
			}
		}

		/// <summary>
		/// Empty, because neither cursor returns rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
