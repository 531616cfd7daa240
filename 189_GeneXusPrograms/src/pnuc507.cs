/*
 * Returns a CFE model as JSON for a company, a user and a model code. The run rejects any zero id
 * and checks the user's access through pnuc469. It then reads the company's RUC from TNUC007 and
 * fetches the model through pnuc501.gxep_buscar. Each early exit runs cleanup and leaves the JSON
 * empty, with the reason in errorDsc or in the exception text. initialize must run before
 * ExecutePrivate, because it creates the cursor provider and the result buffers.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc507 : GXProcedure
	{
		public pnuc507( )
		{
			// This constructor builds its own context, so IsMain is true and cleanup closes the
			// connections as well.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc507( IGxContext context )
		{
			// Shares the caller's context; IsMain false leaves closing the connections to the
			// caller.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
								long aP1_UsrCodigo ,
								long aP2_ModCFECod ,
								out string aP3_JSON ,
								out string aP4_errorDsc ,
								out string aP5_Exception )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9UsrCodigo = aP1_UsrCodigo;
			this.AV10ModCFECod = aP2_ModCFECod;
			this.AV15JSON = "" ;
			this.AV13errorDsc = "" ;
			this.AV19Exception = "" ;
			initialize();
			ExecutePrivate();
			aP3_JSON=this.AV15JSON;
			aP4_errorDsc=this.AV13errorDsc;
			aP5_Exception=this.AV19Exception;
		}

		public string executeUdp( long aP0_EmpCodigo ,
								long aP1_UsrCodigo ,
								long aP2_ModCFECod ,
								out string aP3_JSON ,
								out string aP4_errorDsc )
		{
			// The private field aP5_Exception receives the sixth out value; AV19Exception holds
			// the same text and is returned in its place.
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_ModCFECod, out aP3_JSON, out aP4_errorDsc, out aP5_Exception);
			return AV19Exception ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								 long aP1_UsrCodigo ,
								 long aP2_ModCFECod ,
								 out string aP3_JSON ,
								 out string aP4_errorDsc ,
								 out string aP5_Exception )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9UsrCodigo = aP1_UsrCodigo;
			this.AV10ModCFECod = aP2_ModCFECod;
			this.AV15JSON = "" ;
			this.AV13errorDsc = "" ;
			this.AV19Exception = "" ;
			// Seeds the fields the same way as execute, but runs through the base class's
			// SubmitImpl; the out values are read from the fields as soon as that call returns.
			SubmitImpl();
			aP3_JSON=this.AV15JSON;
			aP4_errorDsc=this.AV13errorDsc;
			aP5_Exception=this.AV19Exception;
		}

		protected override void ExecutePrivate( )
		{
			// Any zero id stops the run. For example, EmpCodigo 5 with UsrCodigo 0 sets code 872,
			// and pcfe025 turns that code into the description.
			if ( (0==AV8EmpCodigo) || (0==AV9UsrCodigo) || (0==AV10ModCFECod) )
			{
				AV12ErrorCode = 872;
				GXt_char1 = AV13errorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13errorDsc = GXt_char1;
				cleanup();
				if (true) return;
			}
			// A non-blank exception from pnuc469 ends the run, passes that text out unchanged and
			// leaves errorDsc empty.
			new pnuc469(context ).execute(  AV8EmpCodigo,  AV9UsrCodigo, out  AV18isTemAcesso, out  AV19Exception) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
			{
				cleanup();
				if (true) return;
			}
			if ( ! AV18isTemAcesso )
			{
				// A lack of access gives code 870 and a fixed message; only the message reaches
				// the caller.
				AV12ErrorCode = 870;
				AV13errorDsc = "General error";
				cleanup();
				if (true) return;
			}
			/* Using cursor P01672 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01672_A1EmpCodigo[0];
				A156EmpRuc = P01672_A156EmpRuc[0];
				AV16EmpRuc = A156EmpRuc;
				break;
			}
			pr_default.close(0);
			// Model and error text come from gxep_buscar, keyed by RUC and model code; the JSON is
			// produced even when errorDsc is set.
			new pnuc501(context ).gxep_buscar(  AV16EmpRuc,  AV10ModCFECod, out  AV11SDT_Modelo_CFE, out  AV13errorDsc) ;
			AV15JSON = AV11SDT_Modelo_CFE.ToJSonString(false, true);
			cleanup();
		}

public override void cleanup()
{
   CloseCursors();
   if ( IsMain )
   {
      context.CloseConnections() ;
   }
   ExitApp();
}

public override void initialize()
{
	AV15JSON = "" ;
	AV13errorDsc = "" ;
	AV19Exception = "" ;
	GXt_char1 = "" ;
	P01672_A1EmpCodigo = new long[1] ;
	P01672_A156EmpRuc = new string[] {""} ;
	A156EmpRuc = "" ;
	AV16EmpRuc = "" ;
	AV11SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
	// Binds cursor 0's result slots to the P01672 arrays, so that getResults fills them and
	// ExecutePrivate reads them after each fetch.
	pr_default = new DataStoreProvider(context, new pnuc507__default(),
		new Object[][] {
			new Object[] {
			P01672_A1EmpCodigo, P01672_A156EmpRuc
			}
		}
	);
}

private short AV12ErrorCode ;
private long AV8EmpCodigo ;
private long AV9UsrCodigo ;
private long AV10ModCFECod ;
private long A1EmpCodigo ;
private string GXt_char1 ;
private string A156EmpRuc ;
private string AV16EmpRuc ;
private bool AV18isTemAcesso ;
private string AV15JSON ;
private string AV13errorDsc ;
private string AV19Exception ;
private IGxDataStore dsLogs ;
private IGxDataStore dsDefault ;
private IDataStoreProvider pr_default ;
private long[] P01672_A1EmpCodigo ;
private string[] P01672_A156EmpRuc ;
private string aP3_JSON ;
private string aP4_errorDsc ;
private string aP5_Exception ;
private SdtSDT_Modelo_CFE AV11SDT_Modelo_CFE ;
}
public class pnuc507__default : DataStoreHelperBase, IDataStoreHelper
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
	 if ( def == null )
	 {
	  Object[] prmP01672;
	  prmP01672 = new Object[] {
	  new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
	  };
	  // TOP 1 on the EmpCodigo key; the RUC column is read at a fixed 12 characters in getResults.
	  def= new CursorDef[] {
		  new CursorDef("P01672", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01672,1, GxCacheFrequency.OFF ,false,true )
     };
  }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
  switch ( cursor )
  {
		  // Slot order follows the SELECT: the company code first, then the RUC.
		  case 0 :
	  ((long[]) buf[0])[0] = rslt.getLong(1);
	  ((string[]) buf[1])[0] = rslt.getString(2, 12);
	  break;
  }
}

	void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
	{
		base.setParameters(cursor, stmt, parms);
	}
}
}
