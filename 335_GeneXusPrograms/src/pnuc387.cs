/*
 * Checks whether a new branch DGI code and validity date can be registered for a company
 * identified by its RUC, and returns an error description that stays empty when every check
 * passes. Each public entry point copies its arguments into fields, calls initialize to set up
 * buffers and the data-store provider, then runs executePrivate, either inline or on a thread-pool
 * worker. executePrivate first rejects a missing code or date. It then scans the caller's
 * branch-code collection for conflicts, and only if none is found queries the cursor defined in
 * pnuc387__default for another branch already using the code. Each error text passes through
 * pnuc037, and its output becomes the stored description.
 */
using GeneXus.Programs;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc387 : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and data stores and marks itself main, so cleanup
		/// closes the connections it opened.
		/// </summary>
		public pnuc387( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pnuc387( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// the collection, item and cursor buffers that the validation writes into.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_newEmpCodDGISucursal ,
							 DateTime aP2_newEmpSucFechaVigencia ,
							 GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP3_SDTTNUC007CodigosSucursal ,
							 string aP4_isEdit ,
							 out string aP5_ErrorDsc )
		{
			this.AV13EmpRuc = aP0_EmpRuc;
			this.AV9newEmpCodDGISucursal = aP1_newEmpCodDGISucursal;
			this.AV10newEmpSucFechaVigencia = aP2_newEmpSucFechaVigencia;
			this.AV8SDTTNUC007CodigosSucursal = aP3_SDTTNUC007CodigosSucursal;
			this.AV17isEdit = aP4_isEdit;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP5_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Returns the error description instead of using an out parameter, where an empty string
		/// means the checks passed.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  short aP1_newEmpCodDGISucursal ,
								  DateTime aP2_newEmpSucFechaVigencia ,
								  GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP3_SDTTNUC007CodigosSucursal ,
								  string aP4_isEdit )
		{
			execute(aP0_EmpRuc, aP1_newEmpCodDGISucursal, aP2_newEmpSucFechaVigencia, aP3_SDTTNUC007CodigosSucursal, aP4_isEdit, out aP5_ErrorDsc);
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Runs the validation on a fresh instance queued to the thread pool and returns without
		/// waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_newEmpCodDGISucursal ,
								   DateTime aP2_newEmpSucFechaVigencia ,
								   GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP3_SDTTNUC007CodigosSucursal ,
								   string aP4_isEdit ,
								   out string aP5_ErrorDsc )
		{
			pnuc387 objpnuc387;
			objpnuc387 = new pnuc387();
			objpnuc387.AV13EmpRuc = aP0_EmpRuc;
			objpnuc387.AV9newEmpCodDGISucursal = aP1_newEmpCodDGISucursal;
			objpnuc387.AV10newEmpSucFechaVigencia = aP2_newEmpSucFechaVigencia;
			objpnuc387.AV8SDTTNUC007CodigosSucursal = aP3_SDTTNUC007CodigosSucursal;
			objpnuc387.AV17isEdit = aP4_isEdit;
			objpnuc387.AV16ErrorDsc = "" ;
			objpnuc387.context.SetSubmitInitialConfig(context);
			objpnuc387.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc387);
			aP5_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Worker-thread wrapper that logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc387)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// A zero code or the default DateTime counts as not informed. For example, code 0 with
			// any date yields only the mandatory-fields message and skips every other check.
			if ( AV9newEmpCodDGISucursal == 0 || DateTime.MinValue == AV10newEmpSucFechaVigencia )
			{
				GXt_char1 = AV16ErrorDsc;
				new pnuc037(context ).execute(  "¡Es obligatorio informar Código y Fecha!", 3, "", out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
			}
			else
			{
				AV12isExisteCod = false;
				AV22GXV1 = 1;
				// Walks the collection with 1-based Item access. Items marked for exclusion are
				// recorded, so a code being removed can be reused in the database check below.
				while ( AV22GXV1 <= AV8SDTTNUC007CodigosSucursal.Count )
				{
					AV11SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV8SDTTNUC007CodigosSucursal.Item(AV22GXV1));
					if ( AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
					{
						AV19auxEmpSucCodDGICollection.Add(AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi, 0);
					}
					// Duplicates are reported only for items not being excluded and only when
					// isEdit is not "1". In edit mode both collection checks are skipped.
					if ( ( AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi == AV9newEmpCodDGISucursal ) && !AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir && ( StringUtil.StrCmp(AV17isEdit, "1") != 0 ) )
					{
						AV12isExisteCod = true;
						GXt_char1 = AV16ErrorDsc;
						new pnuc037(context ).execute(  "¡No es posible registrar un codigo que ya está registrado!", 3, "", out  GXt_char1) ;
						AV16ErrorDsc = GXt_char1;
						// Stops at the first conflict, so a single message is returned. Excluded
						// codes after this item are not collected, but the database check is
						// skipped anyway once the flag is set.
						if (true) break;
					}
					if ( ( AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia == AV10newEmpSucFechaVigencia ) && !AV11SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir && ( StringUtil.StrCmp(AV17isEdit, "1") != 0 ) )
					{
						AV12isExisteCod = true;
						GXt_char1 = AV16ErrorDsc;
						new pnuc037(context ).execute(  "¡No es posible tener dos codigos con la misma Fecha de Vigencia!", 3, "", out  GXt_char1) ;
						AV16ErrorDsc = GXt_char1;
						if (true) break;
					}
					AV22GXV1 = (int)(AV22GXV1+1);
				}
				// The same flag later marks a database hit, so the query runs only when the
				// collection scan raised no error.
				if ( ! AV12isExisteCod )
				{
					/* Using cursor P00YF2 */
					pr_default.execute(0, new Object[] {AV13EmpRuc, AV9newEmpCodDGISucursal});
					// Status 101 marks end of data. Each row overwrites the branch name, so the
					// message uses the name from the last row in EmpCodigo, EmpSucSequencial
					// order.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P00YF2_A1EmpCodigo[0];
						A1687EmpSucCodDGI = P00YF2_A1687EmpSucCodDGI[0];
						A156EmpRuc = P00YF2_A156EmpRuc[0];
						A563EmpNomSucursal = P00YF2_A563EmpNomSucursal[0];
						A1691EmpSucSequencial = P00YF2_A1691EmpSucSequencial[0];
						A156EmpRuc = P00YF2_A156EmpRuc[0];
						A563EmpNomSucursal = P00YF2_A563EmpNomSucursal[0];
						AV14EmpNomSucursal = A563EmpNomSucursal;
						AV12isExisteCod = true;
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// Reports the database conflict unless in edit mode or the code is in the
					// excluded list, which IndexOf signals with a position above zero.
					if ( AV12isExisteCod && ( StringUtil.StrCmp(AV17isEdit, "1") != 0 ) && ( AV19auxEmpSucCodDGICollection.IndexOf(AV9newEmpCodDGISucursal) <= 0 ) )
					{
						AV15auxMsg = "¡El codigo %1 ya está siendo utilizado por la sucursal %2!";
						// Str with width 4 and no decimals is trimmed. For example, code 12 and
						// branch name " Centro " give "¡El codigo 12 ya está siendo utilizado por
						// la sucursal Centro!".
						AV15auxMsg = StringUtil.Format( AV15auxMsg, StringUtil.Trim( StringUtil.Str( (decimal)(AV9newEmpCodDGISucursal), 4, 0)), StringUtil.Trim( AV14EmpNomSucursal), "", "", "", "", "", "", "");
						GXt_char1 = AV16ErrorDsc;
						new pnuc037(context ).execute(  AV15auxMsg, 3, "", out  GXt_char1) ;
						AV16ErrorDsc = GXt_char1;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a main instance that owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV19auxEmpSucCodDGICollection = new GxSimpleCollection<short>();
			scmdbuf = "";
			P00YF2_A1EmpCodigo = new long[1] ;
			P00YF2_A1687EmpSucCodDGI = new short[1] ;
			P00YF2_A156EmpRuc = new string[] {""} ;
			P00YF2_A563EmpNomSucursal = new string[] {""} ;
			P00YF2_A1691EmpSucSequencial = new long[1] ;
			A156EmpRuc = "";
			A563EmpNomSucursal = "";
			AV14EmpNomSucursal = "";
			AV15auxMsg = "";
			GXt_char1 = "";
			// Binds the buffer arrays to cursor 0, so each fetch through getResults writes the
			// current row into the P00YF2 fields read by the loop.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc387__default(),
				new Object[][] {
					new Object[] {
					P00YF2_A1EmpCodigo, P00YF2_A1687EmpSucCodDGI, P00YF2_A156EmpRuc, P00YF2_A563EmpNomSucursal, P00YF2_A1691EmpSucSequencial
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9newEmpCodDGISucursal ;
		private short A1687EmpSucCodDGI ;
		private int AV22GXV1 ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private string AV13EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private DateTime AV10newEmpSucFechaVigencia ;
		private bool AV12isExisteCod ;
		private string AV17isEdit ;
		private string AV16ErrorDsc ;
		private string A563EmpNomSucursal ;
		private string AV14EmpNomSucursal ;
		private string AV15auxMsg ;
		private GxSimpleCollection<short> AV19auxEmpSucCodDGICollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00YF2_A1EmpCodigo ;
		private short[] P00YF2_A1687EmpSucCodDGI ;
		private string[] P00YF2_A156EmpRuc ;
		private string[] P00YF2_A563EmpNomSucursal ;
		private long[] P00YF2_A1691EmpSucSequencial ;
		private string aP5_ErrorDsc ;
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV8SDTTNUC007CodigosSucursal ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV11SDTTNUC007CodigosSucursal_Item ;
	}

	/// <summary>
	/// Supplies the SQL and the parameter and result mapping for the single cursor used by pnuc387.
	/// </summary>
	public class pnuc387__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built once and kept in a static field that every instance shares.
			if ( def == null )
			{
				 Object[] prmP00YF2;
				 // Parameter order must match setParameters: the RUC as a 12-character char first,
				 // then the DGI code as smallint.
				 prmP00YF2 = new Object[] {
				 new Object[] {"@AV13EmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@AV9newEmpCodDGISucursal",SqlDbType.SmallInt,4,0}
				 };
				 // Joins branch codes to their company row, filters by RUC and code, and reads
				 // without shared locks.
				 def = new CursorDef[] {
					  new CursorDef("P00YF2", "SELECT T1.[EmpCodigo], T1.[EmpSucCodDGI], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpSucSequencial] FROM ([TNUC007CodigosSucursal] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV13EmpRuc) AND (T1.[EmpSucCodDGI] = @AV9newEmpCodDGISucursal) ORDER BY T1.[EmpCodigo], T1.[EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YF2,100, GxCacheFrequency.OFF ,false,false )
					 };
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions follow the SELECT list. The RUC is read as a fixed
					// 12-character string and the branch name as varchar.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Positions 1 and 2 bind the RUC and code in the order execute passes them
						// in its parameter array.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

	}

}
