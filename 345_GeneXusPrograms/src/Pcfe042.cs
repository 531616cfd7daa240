/*
 * Checks whether a pair of company identifier and reference number has been used before, and
 * reserves the pair if it has not. executePrivate first reads the auxiliary table through cursor
 * 0. When no row is found, it inserts the pair through cursor 1, and the commit in cleanup makes
 * that reservation persist. When the pair already exists, or the insert reports status 1, it
 * returns error 909. The error text comes from pcfe025 and is filled in with the type, series,
 * number and status read through cursor 2. The execute variants differ only in how inputs are
 * copied in and results are handed back.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe042 : GXProcedure {
	/* parameterless constructor */
	public pcfe042( ) {
		context = new GxContext( );
      	DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		dsDefault = context.GetDataStore("Default");
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Shares the caller's context and connections; IsMain is false, so cleanup leaves them open
	/// for the caller.
	/// </summary>
	public pcfe042( IGxContext context )
	{
		this.context = context;
			IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}
	public void release( )
	{
	}
	/// <summary>
	/// Resets every output to zero or empty before running, so a blank identifier or a zero
	/// reference returns ErrorCode 0 with an empty type, series and description.
	/// </summary>
	public void execute( string aP0_EmpRuc ,
	long aP1_CFENumReferencia ,
	short aP2_CFEOrigem ,
	out short aP3_CFETipo ,
	out String aP4_CFESerie ,
	out int aP5_CFENumero ,
	out short aP6_CFEStatus ,
	out short aP7_ErrorCode ,
	out String aP8_ErrorDsc )
	{		
		this.AV14EmpRuc = aP0_EmpRuc;
		this.AV13CFENumReferencia = aP1_CFENumReferencia;
		this.AV15CFEOrigem = aP2_CFEOrigem;
		this.AV17CFETipo = 0 ;
		this.AV12CFESerie = "" ;
		this.AV10CFENumero = 0 ;
		this.AV11CFEStatus = 0 ;
		this.AV9ErrorCode = 0 ;
		this.AV8ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP3_CFETipo=this.AV17CFETipo;
		aP4_CFESerie=this.AV12CFESerie;
		aP5_CFENumero=this.AV10CFENumero;
		aP6_CFEStatus=this.AV11CFEStatus;
		aP7_ErrorCode=this.AV9ErrorCode;
		aP8_ErrorDsc=this.AV8ErrorDsc;
	}

	/// <summary>
	/// Behaves like execute, but returns the error description as the result instead of through a
	/// ninth out parameter.
	/// </summary>
	public String executeUdp( string aP0_EmpRuc ,
	long aP1_CFENumReferencia ,
	short aP2_CFEOrigem ,
	out short aP3_CFETipo ,
	out String aP4_CFESerie ,
	out int aP5_CFENumero ,
	out short aP6_CFEStatus ,
	out short aP7_ErrorCode )
	{
		execute(aP0_EmpRuc, aP1_CFENumReferencia, aP2_CFEOrigem, out aP3_CFETipo, out aP4_CFESerie, out aP5_CFENumero, out aP6_CFEStatus, out aP7_ErrorCode, out aP8_ErrorDsc);
		return AV8ErrorDsc ;
	}

	/// <summary>
	/// Runs the check on a new instance queued to the thread pool and returns without waiting; the
	/// out values are copied from this instance's fields, not from the queued one.
	/// </summary>
	public void executeSubmit( string aP0_EmpRuc ,
	long aP1_CFENumReferencia ,
	short aP2_CFEOrigem ,
	out short aP3_CFETipo ,
	out String aP4_CFESerie ,
	out int aP5_CFENumero ,
	out short aP6_CFEStatus ,
	out short aP7_ErrorCode ,
	out String aP8_ErrorDsc )
	{
		pcfe042 objpcfe042;
		objpcfe042 = new pcfe042();
		objpcfe042.AV14EmpRuc = aP0_EmpRuc;
		objpcfe042.AV13CFENumReferencia = aP1_CFENumReferencia;
		objpcfe042.AV15CFEOrigem = aP2_CFEOrigem;
		objpcfe042.AV17CFETipo = 0 ;
		objpcfe042.AV12CFESerie = "" ;
		objpcfe042.AV10CFENumero = 0 ;
		objpcfe042.AV11CFEStatus = 0 ;
		objpcfe042.AV9ErrorCode = 0 ;
		objpcfe042.AV8ErrorDsc = "" ;
		objpcfe042.context.SetSubmitInitialConfig(context);
		objpcfe042.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe042);
		aP3_CFETipo=this.AV17CFETipo;
		aP4_CFESerie=this.AV12CFESerie;
		aP5_CFENumero=this.AV10CFENumero;
		aP6_CFEStatus=this.AV11CFEStatus;
		aP7_ErrorCode=this.AV9ErrorCode;
		aP8_ErrorDsc=this.AV8ErrorDsc;
	}

	/// <summary>
	/// Entry point for the thread pool: any exception is written to the event log under "Design"
	/// and then rethrown.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			pcfe042 obj ;
			obj = (pcfe042) stateInfo;
			obj.executePrivate();
		}
		catch (Exception e)
		{
            GXUtil.SaveToEventLog("Design", e);
            throw e;
            
		}
	}

	void executePrivate( )
	{
		AV9ErrorCode = 0;
		AV8ErrorDsc = "";
		// All database work is skipped when the identifier trims to empty or the reference is 0.
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14EmpRuc))) || (0==AV13CFENumReferencia) ) )
		{
			AV20GXLvl11 = 0;
			/* Using cursor P003A2 */
			pr_default.execute(0, new Object[] {AV14EmpRuc, AV13CFENumReferencia});
			// Status 101 marks the end of the cursor; the loop takes only the first matching row
			// and then stops.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1373AuxCFENumReferencia = P003A2_A1373AuxCFENumReferencia[0];
				A1372AuxCFEEmpRuc = P003A2_A1372AuxCFEEmpRuc[0];
				AV20GXLvl11 = 1;
				AV16IsAchouCFENumReferencia = true;
				break;
			}
			pr_default.close(0);
			// Nothing matched, so the pair is inserted to reserve it.
			if ( AV20GXLvl11 == 0 )
			{
				AV16IsAchouCFENumReferencia = false;
				/* Insert record on table TCFE005 */
				A1372AuxCFEEmpRuc = AV14EmpRuc;
				A1373AuxCFENumReferencia = AV13CFENumReferencia;
				/* Using cursor P003A3 */
				pr_default.execute(1, new Object[] {A1372AuxCFEEmpRuc, A1373AuxCFENumReferencia});
				pr_default.close(1);
				// The table is marked as updated after the insert attempt, whatever status the
				// insert returned.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE005");
				// A status of 1 from the insert is treated as the pair already existing, so the
				// caller still receives error 909.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					AV16IsAchouCFENumReferencia = true;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			if ( AV16IsAchouCFENumReferencia )
			{
				// The text returned by pcfe025 serves as a format pattern below, where it is
				// filled in with the type description and the series.
				AV9ErrorCode = 909;
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
				/* Using cursor P003A4 */
				pr_default.execute(2, new Object[] {AV14EmpRuc, AV13CFENumReferencia});
				// Only the first matching row is read; if none matches, type, series, number and
				// status keep their initial zero and empty values.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A499CFENumReferencia = P003A4_A499CFENumReferencia[0];
					A446CFEEmpRuc = P003A4_A446CFEEmpRuc[0];
					A26CFEtipo = P003A4_A26CFEtipo[0];
					A27CFESerie = P003A4_A27CFESerie[0];
					A28CFENumero = P003A4_A28CFENumero[0];
					A29CFEStatus = P003A4_A29CFEStatus[0];
					A1EmpCodigo = P003A4_A1EmpCodigo[0];
					AV17CFETipo = A26CFEtipo;
					AV12CFESerie = A27CFESerie;
					AV10CFENumero = A28CFENumero;
					AV11CFEStatus = A29CFEStatus;
					break;
				}
				pr_default.close(2);
				// Origins 1, 4 and 5 place the reference in the third placeholder. For example,
				// reference 123 is formatted with no decimals and trimmed, giving " (tag
				// CFENumReferencia) - 123". Origin 2 and any other value leave that placeholder
				// empty.
				if ( AV15CFEOrigem == 2 )
				{
					AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV17CFETipo)), AV12CFESerie, "", "", "", "", "", "", "");
				}
				else if ( ( AV15CFEOrigem == 1 ) || ( AV15CFEOrigem == 4 ) || ( AV15CFEOrigem == 5 ) )
				{
					AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV17CFETipo)), AV12CFESerie, " (tag CFENumReferencia) - "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13CFENumReferencia), 21, 0)), "", "", "", "", "", "");
				}
				else
				{
					AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV17CFETipo)), AV12CFESerie, "", "", "", "", "", "", "");
				}
			}
		}
		// Cleanup runs on every path, including when the inputs were blank.
		cleanup();
	}

	public override void cleanup( )
	{
		// The commit runs before the connections are closed, so a pair inserted in this run is
		// saved.
		context.CommitDataStores( "pcfe042",pr_default);
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Allocates one-element buffers that the provider fills for each fetched row. The order of the
	/// array list matches cursor indexes 0 to 2, and cursor 1, the insert, returns no columns.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P003A2_A1373AuxCFENumReferencia = new long[1] ;
		P003A2_A1372AuxCFEEmpRuc = new String[] {""} ;
		A1372AuxCFEEmpRuc = "";
		Gx_emsg = "";
		GXt_char1 = "";
		P003A4_A499CFENumReferencia = new long[1] ;
		P003A4_A446CFEEmpRuc = new String[] {""} ;
		P003A4_A26CFEtipo = new short[1] ;
		P003A4_A27CFESerie = new String[] {""} ;
		P003A4_A28CFENumero = new int[1] ;
		P003A4_A29CFEStatus = new short[1] ;
		P003A4_A1EmpCodigo = new long[1] ;
		A446CFEEmpRuc = "";
		A27CFESerie = "";
		pr_default = new DataStoreProvider(context, new pcfe042__default(),
			new Object[][] {
				new Object[] {
				P003A2_A1373AuxCFENumReferencia, P003A2_A1372AuxCFEEmpRuc
				}
				, new Object[] {
				}
				, new Object[] {
				P003A4_A499CFENumReferencia, P003A4_A446CFEEmpRuc, P003A4_A26CFEtipo, P003A4_A27CFESerie, P003A4_A28CFENumero, P003A4_A29CFEStatus, P003A4_A1EmpCodigo
				}
			}
		);
		context.Gx_err = 0;
	}

	private string scmdbuf ;
	private short AV15CFEOrigem ;
	private short AV17CFETipo ;
	private short AV11CFEStatus ;
	private short AV9ErrorCode ;
	private short AV20GXLvl11 ;
	private short A26CFEtipo ;
	private short A29CFEStatus ;
	private int GX_INS186 ;
	private int A28CFENumero ;
	private int AV10CFENumero ;
	private long AV13CFENumReferencia ;
	private long A1373AuxCFENumReferencia ;
	private long A499CFENumReferencia ;
	private long A1EmpCodigo ;
	private String AV12CFESerie ;
	private bool AV16IsAchouCFENumReferencia ;
	private String AV14EmpRuc ;
	private String A1372AuxCFEEmpRuc ;
	private String Gx_emsg ;
	private String GXt_char1 ;
	private String AV8ErrorDsc ;
	private String A446CFEEmpRuc ;
	private String A27CFESerie ;
	private String aP4_CFESerie ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P003A2_A1373AuxCFENumReferencia ;
	private String[] P003A2_A1372AuxCFEEmpRuc ;
	private long[] P003A4_A499CFENumReferencia ;
	private String[] P003A4_A446CFEEmpRuc ;
	private short[] P003A4_A26CFEtipo ;
	private String[] P003A4_A27CFESerie ;
	private int[] P003A4_A28CFENumero ;
	private short[] P003A4_A29CFEStatus ;
	private long[] P003A4_A1EmpCodigo ;
	private short aP3_CFETipo ;
	private int aP5_CFENumero ;
	private short aP6_CFEStatus ;
	private short aP7_ErrorCode ;
	private String aP8_ErrorDsc ;
}

}
