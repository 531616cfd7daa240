/*
 * Deletes one TNUC044 row whose key is taken from the EmpRuc and ModCFECod in the header of an
 * SdtSDT_Modelo_CFE. ExecutePrivate rejects a blank EmpRuc or a zero code, then locks the row with
 * a TOP 1 select, deletes it through the second cursor and flags the table as changed for the
 * smart cache. The result is reported as a success flag plus an error text: a fixed message for
 * missing data or a missing row, or the exception text after a rollback. Every path ends in
 * cleanup, which commits the default data store before closing cursors. The nested helper classes
 * supply the empty Logs cursor set and the select and delete cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc505 : GXProcedure
	{
		public pnuc505( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc505( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Success is true only when the row was found and the delete raised no exception; ErrorDsc
		/// stays empty in that case.
		/// </summary>
		public void execute( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
                             out bool aP1_isSucesso ,
                             out string aP2_ErrorDsc )
		{
			this.AV15SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Returns the error text and passes success through the out parameter; ErrorDsc is written
		/// into a private field only so execute has a target.
		/// </summary>
		public string executeUdp( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
                                  out bool aP1_isSucesso )
		{
			execute(aP0_SDT_Modelo_CFE, out aP1_isSucesso, out aP2_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
                                   out bool aP1_isSucesso ,
                                   out string aP2_ErrorDsc )
		{
			this.AV15SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here as well, so the executeSubmit path also starts from false.
			AV10isSucesso = false ;
			try
			{
				AV8EmpRuc = AV15SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Empruc ;
				AV12ModCFECod = AV15SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Modcfecod ;
				// A whitespace-only EmpRuc counts as blank because of RTrim, and a code of 0
				// counts as missing; either way no query is run.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) || ( 0 == AV12ModCFECod ) )
				{
					AV9ErrorDsc = "¡Faltan datos obligatorios!" ;
					cleanup();
					return;
				}
				// Stays false when the locked select returns no row, which leads to the not-found
				// message below.
				AV17isRegistroEncontrado = false ;
				/* Using cursor P01632 */
				pr_default.execute(0, new Object[] {AV8EmpRuc, AV12ModCFECod});
				// Runs at most once: the select is TOP 1 and the body ends with break.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1922ModCFECod = P01632_A1922ModCFECod[0] ;
					A156EmpRuc = P01632_A156EmpRuc[0] ;
					AV17isRegistroEncontrado = true ;
					/* Using cursor P01633 */
					pr_default.execute(1, new Object[] {A156EmpRuc, A1922ModCFECod});
					pr_default.close(1);
					// Marks TNUC044 as changed so cached reads of the table are not served after
					// the delete.
					pr_default.SmartCacheProvider.SetUpdated("TNUC044") ;
					break;
				}
				pr_default.close(0);
				// Reached after the select cursor is closed, so the not-found path also exits with
				// cursors closed.
				if ( ! AV17isRegistroEncontrado )
				{
					AV9ErrorDsc = "¡Registro no encontrado!" ;
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// Undoes the delete before cleanup runs, because cleanup commits whatever remains
				// pending.
				context.RollbackDataStores("pnuc505", pr_default);
				// The full exception text, stack trace included, becomes the error description.
				AV9ErrorDsc = e.ToString() ;
				cleanup();
				return;
			}
			AV10isSucesso = true ;
			cleanup();
		}

		/// <summary>
		/// Commits on every exit, including the validation and not-found returns, where nothing was
		/// changed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc505",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The first buffer set receives the two columns of cursor 0 in getResults order; the
		/// second is empty because the DELETE returns nothing.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "" ;
			AV8EmpRuc = "" ;
			P01632_A1922ModCFECod = new long[1] ;
			P01632_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "" ;
			pr_logs = new DataStoreProvider(context, new pnuc505__logs(),
				new Object[][]{}
			);
			pr_default = new DataStoreProvider(context, new pnuc505__default(),
				new Object[][]{new Object[] {
               P01632_A1922ModCFECod, P01632_A156EmpRuc
               }, new Object[] {
               }}
			);
		}

		private long AV12ModCFECod ;
		private long A1922ModCFECod ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private bool AV10isSucesso ;
		private bool AV17isRegistroEncontrado ;
		private string AV9ErrorDsc ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDT_Modelo_CFE AV15SDT_Modelo_CFE ;
		private IDataStoreProvider pr_default ;
		private long[] P01632_A1922ModCFECod ;
		private string[] P01632_A156EmpRuc ;
		private bool aP1_isSucesso ;
		private string aP2_ErrorDsc ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Logs data store helper with no cursors; it only reports the store name LOGS.
	/// </summary>
	public class pnuc505__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 }
				;
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

	}

	/// <summary>
	/// Holds the locking select (cursor 0) and the delete (cursor 1) used by ExecutePrivate, in
	/// that index order.
	/// </summary>
	public class pnuc505__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is created on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 new CursorDef("P01632", "SELECT TOP 1 [ModCFECod], [EmpRuc] FROM [TNUC044] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [ModCFECod] = @AV12ModCFECod ORDER BY [EmpRuc], [ModCFECod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV12ModCFECod",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01633", "DELETE FROM [TNUC044]  WHERE [EmpRuc] = @EmpRuc AND [ModCFECod] = @ModCFECod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@ModCFECod",GXType.Int64,10,0)})
				};
			 }
		}

		/// <summary>
		/// Only cursor 0 returns rows: ModCFECod as a long, then EmpRuc as a 12-character string.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						break;
			}
		}

	}

}
