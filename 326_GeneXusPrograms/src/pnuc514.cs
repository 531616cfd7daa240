/*
 * Deletes the TNUC018 row that matches a RUC and a CadRcpCodigo, and reports the result through an
 * error code, a Spanish message and an exception text. executePrivate runs the DELETE defined as
 * cursor P016F2 in pnuc514__default, counts any status other than 101 as a removed row, and marks
 * TNUC018 as updated in the smart cache. A missing row gives code 1 and a not-found message. A
 * removed row gives code 0 and a removed message. An exception gives code 101 and the text from
 * pcfe025 followed by the exception. cleanup commits the default data store on both paths.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc514 : GXProcedure
	{
		public pnuc514( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc514( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
							 long aP1_CadRcpCodigo ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc ,
							 out string aP4_Exception )
		{
			this.AV16EmpRuc = aP0_EmpRuc;
			this.AV8CadRcpCodigo = aP1_CadRcpCodigo;
			this.AV12ErrorCode = 0 ;
			this.AV13ErrorDsc = "" ;
			this.AV17Exception = "" ;
			initialize();
			executePrivate();
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV13ErrorDsc;
			aP4_Exception=this.AV17Exception;
		}

		public string executeUdp( string aP0_EmpRuc ,
								  long aP1_CadRcpCodigo ,
								  out short aP2_ErrorCode ,
								  out string aP3_ErrorDsc )
		{
			// Works like execute but returns the exception text as the result, while the code and
			// message still come back through out parameters.
			execute(aP0_EmpRuc, aP1_CadRcpCodigo, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
			return AV17Exception ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_CadRcpCodigo ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc ,
								   out string aP4_Exception )
		{
			pnuc514 objpnuc514;
			objpnuc514 = new pnuc514();
			objpnuc514.AV16EmpRuc = aP0_EmpRuc;
			objpnuc514.AV8CadRcpCodigo = aP1_CadRcpCodigo;
			objpnuc514.AV12ErrorCode = 0 ;
			objpnuc514.AV13ErrorDsc = "" ;
			objpnuc514.AV17Exception = "" ;
			objpnuc514.context.SetSubmitInitialConfig(context);
			objpnuc514.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc514);
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV13ErrorDsc;
			aP4_Exception=this.AV17Exception;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc514)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			try
			{
				// AV21GXLvl2 starts at 0 and becomes 1 only when the delete does not report status
				// 101, so it records whether a row matched.
				AV21GXLvl2 = 0;
				/* Using cursor P016F2 */
				pr_default.execute(0, new Object[] {AV16EmpRuc, AV8CadRcpCodigo});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV21GXLvl2 = 1;
				}
				pr_default.close(0);
				// TNUC018 is marked as updated in the cache whether or not a row was deleted.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC018") ;
				if ( AV21GXLvl2 == 0 )
				{
					// Convert.ToInt16(true) is 1, so a missing row gives error code 1.
					AV12ErrorCode = (short)(Convert.ToInt16(true)) ;
					AV13ErrorDsc = "¡Registro no encontrado!" ;
				}
				// The success text is written only when no code has been set, so a not-found
				// result keeps its own message.
				if ( (0==AV12ErrorCode) )
				{
					AV13ErrorDsc = "¡Receptor eliminado!" ;
				}
			}
			catch ( Exception e )
			{
				// On an exception, AV17Exception becomes the pcfe025 text for code 101, then a
				// colon and a space, then the full e.ToString() output.
				AV12ErrorCode = 101 ;
				GXt_char1 = AV17Exception;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV17Exception = GXt_char1;
				AV18auxException = e.ToString();
				AV17Exception = AV17Exception + ": " + AV18auxException;
				cleanup();
				return;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc514", pr_default);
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
			GXt_char1 = "";
			AV18auxException = "";
			pr_default = new DataStoreProvider(context, new pnuc514__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV21GXLvl2 ;
		private short AV12ErrorCode ;
		private long AV8CadRcpCodigo ;
		private string AV16EmpRuc ;
		private string GXt_char1 ;
		private string AV17Exception ;
		private string AV13ErrorDsc ;
		private string AV18auxException ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private string aP4_Exception ;
	}

	public class pnuc514__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// def is static and built on first use, so every instance shares one cursor definition.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP016F2;
				// The RUC is sent as a 12-character Char and the code as Decimal(10,0), and
				// setParameters binds them as positions 1 and 2 in this same order.
				prmP016F2 = new Object[] {
				new Object[] {"@AV16EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8CadRcpCodigo",SqlDbType.Decimal,10,0}
				};
				// Both conditions must match, so at most the rows with that exact RUC and code
				// pair are removed.
				def= new CursorDef[] {
					new CursorDef("P016F2", "DELETE FROM [TNUC018]  WHERE [EmpRuc] = @AV16EmpRuc and [CadRcpCodigo] = @AV8CadRcpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP016F2)
				};
			}
		}

		/// <summary>
		/// Left empty because the DELETE cursor returns no columns to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Only cursor 0 is handled. parms holds the array given to pr_default.execute, so the
		/// string and long casts must match the values placed there.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

		public pnuc514__default()
			: base()
		{
		}
	}
}
