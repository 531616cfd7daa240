/*
 * Picks one branch DGI code from a collection of branch code items for a reference date. Excluded
 * items are ignored throughout. The first pass keeps the item with the latest effective day not
 * after the reference day, ignoring time of day and skipping undated items. If nothing qualifies,
 * a second pass takes the latest-dated item regardless of the reference date, and the result stays
 * 0 when every item is excluded or the collection is empty. Both data store helpers at the end
 * declare no cursors and name the DASHBOARDS store.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {

	public class pnuc738 : GXProcedure {
		/// <summary>
		/// A standalone run builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public pnuc738() {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// When called from another program, the caller's context is shared and IsMain stays false,
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc738(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output is zeroed before initialize and ExecutePrivate run, and it is copied out only
		/// after both finish.
		/// </summary>
		public void execute(GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP0_SDTTNUC007CodigosSucursal, DateTime aP1_FechaVigencia, out short aP2_EmpSucCodDGI) {
			this.AV12SDTTNUC007CodigosSucursal = aP0_SDTTNUC007CodigosSucursal;
			this.AV10FechaVigencia = aP1_FechaVigencia;
			this.AV9EmpSucCodDGI = 0 ;
			initialize();
			ExecutePrivate();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
		}

		public short executeUdp(GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP0_SDTTNUC007CodigosSucursal, DateTime aP1_FechaVigencia) {
			execute(aP0_SDTTNUC007CodigosSucursal, aP1_FechaVigencia, out aP2_EmpSucCodDGI);
			return AV9EmpSucCodDGI ;
		}

		/// <summary>
		/// This path runs through SubmitImpl instead of calling initialize and ExecutePrivate
		/// directly, and it copies the field out as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit(GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP0_SDTTNUC007CodigosSucursal, DateTime aP1_FechaVigencia, out short aP2_EmpSucCodDGI) {
			this.AV12SDTTNUC007CodigosSucursal = aP0_SDTTNUC007CodigosSucursal;
			this.AV10FechaVigencia = aP1_FechaVigencia;
			this.AV9EmpSucCodDGI = 0 ;
			SubmitImpl();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
		}

		protected override void ExecutePrivate() {
			AV9EmpSucCodDGI = 0;
			AV8auxFechaVigencia = DateTime.MinValue;
			AV11isEncontrado = false;
			AV14GXV1 = 1;
			// Collection items are addressed from 1 up to Count.
			while ( AV14GXV1 <= AV12SDTTNUC007CodigosSucursal.Count )
			{
				AV13SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV12SDTTNUC007CodigosSucursal.Item(AV14GXV1));
				if ( ! AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
				{
					// An undated item holds DateTime.MinValue and is passed over in this pass.
					if ( DateTime.MinValue != AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia )
					{
						if ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) <= GeneXus.Utils.DateTimeUtil.ResetTime(AV10FechaVigencia) )
						{
							// Because the test is >=, a later item on the same day replaces an
							// earlier one. Example: reference day 12 and items dated days 5, 10
							// and 20 with codes 3, 7 and 9 yield 7.
							if ( ! AV11isEncontrado || ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) >= GeneXus.Utils.DateTimeUtil.ResetTime(AV8auxFechaVigencia) ) )
							{
								AV8auxFechaVigencia = AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
								AV9EmpSucCodDGI = AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
								AV11isEncontrado = true;
							}
						}
					}
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			// Fallback when no dated item is on or before the reference day.
			if ( ! AV11isEncontrado )
			{
				AV8auxFechaVigencia = DateTime.MinValue;
				AV15GXV2 = 1;
				while ( AV15GXV2 <= AV12SDTTNUC007CodigosSucursal.Count )
				{
					AV13SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV12SDTTNUC007CodigosSucursal.Item(AV15GXV2));
					if ( ! AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
					{
						// Undated items take part here. Any dated item that follows one replaces
						// it, so an undated item wins only when no dated item comes after it.
						if ( ! AV11isEncontrado || ( GeneXus.Utils.DateTimeUtil.ResetTime(AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) >= GeneXus.Utils.DateTimeUtil.ResetTime(AV8auxFechaVigencia) ) )
						{
							AV8auxFechaVigencia = AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
							AV9EmpSucCodDGI = AV13SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
							AV11isEncontrado = true;
						}
					}
					AV15GXV2 = (int)(AV15GXV2+1);
				}
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV8auxFechaVigencia = DateTime.MinValue;
			AV13SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
		}

		private short AV9EmpSucCodDGI ;
		private int AV14GXV1 ;
		private int AV15GXV2 ;
		private DateTime AV10FechaVigencia ;
		private DateTime AV8auxFechaVigencia ;
		private bool AV11isEncontrado ;
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV12SDTTNUC007CodigosSucursal ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV13SDTTNUC007CodigosSucursal_Item ;
		private short aP2_EmpSucCodDGI ;
	}

}
namespace GeneXus.Programs {

	public class pelnora030__dashboards : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[0];
		}

		/// <summary>
		/// The static array is shared by all instances and is built once, on first use, as an empty
		/// set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName() {
			return "DASHBOARDS";
		}

	}

	public class tnuc007_bc__dashboards : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName() {
			return "DASHBOARDS";
		}

	}

}
