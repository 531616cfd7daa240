/*
 * Builds a link to repimpresa.aspx for one document, carrying a check value computed from the
 * link's own fields. execute and executeUdp copy the inputs into fields, reset working state with
 * initialize, run executePrivate and return AV10Link. executeSubmit does the same on a fresh
 * instance that runs on a thread-pool thread. executePrivate gets a key from pnuc005 and places
 * the comma-separated field list between two copies of that key. It passes that string to
 * pnuc046's gxep_md5string to get AV13CK, and puts AV13CK as the first query value after AV8Host.
 * A nonzero AV21CFEImpFormato adds a tenth value.
 */
using GeneXus.Data;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
public class pcfe121 : GXProcedure
{
	/// <summary>
	/// Decides in executePrivate whether the format number is appended as a tenth value.
	/// </summary>
	private short AV18CFETipo ;
	private short AV21CFEImpFormato ;
	private int AV20CFENumero ;
	private long AV17EmpCodigo ;
	private long AV12CFEVldCodigo ;
	private string AV16EmpRuc ;
	private string AV9EntRutEmi ;
	/// <summary>
	/// Holds the out value from pnuc005 before it is copied into AV15Chave.
	/// </summary>
	private string GXt_char1 ;
	private string AV8Host ;
	private string AV11TabelnorteRia ;
	private string AV19CFESerie ;
	private string AV10Link ;
	/// <summary>
	/// Key from pnuc005; it is placed both before and after the field list in AV14GeraCK.
	/// </summary>
	private string AV15Chave ;
	/// <summary>
	/// The string passed to gxep_md5string. It has the same field list as the final link, but with
	/// an empty first value where the link carries AV13CK.
	/// </summary>
	private string AV14GeraCK ;
	private string AV13CK ;
	private string aP10_Link ;

	/// <summary>
	/// Standalone run: creates its own context, and IsMain = true makes cleanup close the
	/// connections.
	/// </summary>
	public pcfe121( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Nested run: uses the caller's context, so cleanup leaves that context's connections open.
	/// </summary>
	public pcfe121( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( string aP0_Host ,
                         string aP1_TabelnorteRia ,
                         string aP2_EmpRuc ,
                         long aP3_EmpCodigo ,
                         string aP4_EntRutEmi ,
                         short aP5_CFETipo ,
                         string aP6_CFESerie ,
                         int aP7_CFENumero ,
                         long aP8_CFEVldCodigo ,
                         short aP9_CFEImpFormato ,
                         out string aP10_Link )
	{
		this.AV8Host = aP0_Host;
		this.AV11TabelnorteRia = aP1_TabelnorteRia;
		this.AV16EmpRuc = aP2_EmpRuc;
		this.AV17EmpCodigo = aP3_EmpCodigo;
		this.AV9EntRutEmi = aP4_EntRutEmi;
		this.AV18CFETipo = aP5_CFETipo;
		this.AV19CFESerie = aP6_CFESerie;
		this.AV20CFENumero = aP7_CFENumero;
		this.AV12CFEVldCodigo = aP8_CFEVldCodigo;
		this.AV21CFEImpFormato = aP9_CFEImpFormato;
		this.AV10Link = "" ;
		initialize();
		executePrivate();
		aP10_Link=this.AV10Link;
	}

	/// <summary>
	/// Same flow as execute, but returns the link directly instead of through an out parameter.
	/// </summary>
	public string executeUdp( string aP0_Host ,
                              string aP1_TabelnorteRia ,
                              string aP2_EmpRuc ,
                              long aP3_EmpCodigo ,
                              string aP4_EntRutEmi ,
                              short aP5_CFETipo ,
                              string aP6_CFESerie ,
                              int aP7_CFENumero ,
                              long aP8_CFEVldCodigo ,
                              short aP9_CFEImpFormato )
	{
		this.AV8Host = aP0_Host;
		this.AV11TabelnorteRia = aP1_TabelnorteRia;
		this.AV16EmpRuc = aP2_EmpRuc;
		this.AV17EmpCodigo = aP3_EmpCodigo;
		this.AV9EntRutEmi = aP4_EntRutEmi;
		this.AV18CFETipo = aP5_CFETipo;
		this.AV19CFESerie = aP6_CFESerie;
		this.AV20CFENumero = aP7_CFENumero;
		this.AV12CFEVldCodigo = aP8_CFEVldCodigo;
		this.AV21CFEImpFormato = aP9_CFEImpFormato;
		this.AV10Link = "" ;
		initialize();
		executePrivate();
		aP10_Link=this.AV10Link;
		return AV10Link ;
	}

	/// <summary>
	/// A separate instance is used so the queued run has its own fields; SetSubmitInitialConfig
	/// prepares its context from this instance's context before initialize runs.
	/// </summary>
	public void executeSubmit( string aP0_Host ,
                               string aP1_TabelnorteRia ,
                               string aP2_EmpRuc ,
                               long aP3_EmpCodigo ,
                               string aP4_EntRutEmi ,
                               short aP5_CFETipo ,
                               string aP6_CFESerie ,
                               int aP7_CFENumero ,
                               long aP8_CFEVldCodigo ,
                               short aP9_CFEImpFormato ,
                               out string aP10_Link )
	{
		pcfe121 objpcfe121;
		objpcfe121 = new pcfe121();
		objpcfe121.AV8Host = aP0_Host;
		objpcfe121.AV11TabelnorteRia = aP1_TabelnorteRia;
		objpcfe121.AV16EmpRuc = aP2_EmpRuc;
		objpcfe121.AV17EmpCodigo = aP3_EmpCodigo;
		objpcfe121.AV9EntRutEmi = aP4_EntRutEmi;
		objpcfe121.AV18CFETipo = aP5_CFETipo;
		objpcfe121.AV19CFESerie = aP6_CFESerie;
		objpcfe121.AV20CFENumero = aP7_CFENumero;
		objpcfe121.AV12CFEVldCodigo = aP8_CFEVldCodigo;
		objpcfe121.AV21CFEImpFormato = aP9_CFEImpFormato;
		objpcfe121.AV10Link = "" ;
		objpcfe121.context.SetSubmitInitialConfig(context);
		objpcfe121.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe121);
		aP10_Link=this.AV10Link;
	}

	/// <summary>
	/// Runs on a thread-pool thread. Any exception is written to the event log under "Design" and
	/// then thrown again.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pcfe121)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
	}

	private void executePrivate( )
	{
		// pnuc005 writes its result through an out parameter, so the call goes through GXt_char1.
		GXt_char1 = AV15Chave;
		new pnuc005(context ).execute(  out  GXt_char1) ;
		AV15Chave = GXt_char1;
		AV14GeraCK = "";
		AV14GeraCK += AV15Chave;
		// Example with EmpCodigo 5 and AV21CFEImpFormato 0: the value list is empty,
		// TabelnorteRia, EmpRuc, "5", EntRutEmi, type, series, number, VldCodigo, giving nine
		// values; a value of 2 adds ",2" as a tenth.
		if ( 0 != AV21CFEImpFormato )
		{
			// Every value is URL-encoded and text values are right-trimmed first, so commas
			// between values stay the only separators.
			AV14GeraCK = AV14GeraCK + "repimpresa.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( "")) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV11TabelnorteRia)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV16EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV17EmpCodigo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV9EntRutEmi)) + "," + GXUtil.UrlEncode( ""+AV18CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV19CFESerie)) + "," + GXUtil.UrlEncode( ""+AV20CFENumero) + "," + GXUtil.UrlEncode( ""+AV12CFEVldCodigo) + "," + GXUtil.UrlEncode( ""+AV21CFEImpFormato) ;
		}
		else
		{
			AV14GeraCK = AV14GeraCK + "repimpresa.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( "")) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV11TabelnorteRia)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV16EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV17EmpCodigo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV9EntRutEmi)) + "," + GXUtil.UrlEncode( ""+AV18CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV19CFESerie)) + "," + GXUtil.UrlEncode( ""+AV20CFENumero) + "," + GXUtil.UrlEncode( ""+AV12CFEVldCodigo) ;
		}
		AV14GeraCK = StringUtil.StringReplace( AV14GeraCK, "repimpresa?", "repimpresa.aspx?");
		// With the key at both ends, the string passed on is key + "repimpresa.aspx?" + values +
		// key.
		AV14GeraCK += AV15Chave;
		new pnuc046(context ).gxep_md5string( AV14GeraCK, out  AV13CK) ;
		if ( 0 != AV21CFEImpFormato )
		{
			// Same value list as AV14GeraCK, but prefixed by AV8Host, with AV13CK in the first
			// slot and no key, so the key never appears in the link.
			AV10Link = AV8Host + "repimpresa.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( AV13CK)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV11TabelnorteRia)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV16EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV17EmpCodigo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV9EntRutEmi)) + "," + GXUtil.UrlEncode( ""+AV18CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV19CFESerie)) + "," + GXUtil.UrlEncode( ""+AV20CFENumero) + "," + GXUtil.UrlEncode( ""+AV12CFEVldCodigo) + "," + GXUtil.UrlEncode( ""+AV21CFEImpFormato) ;
		}
		else
		{
			AV10Link = AV8Host + "repimpresa.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( AV13CK)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV11TabelnorteRia)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV16EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV17EmpCodigo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV9EntRutEmi)) + "," + GXUtil.UrlEncode( ""+AV18CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV19CFESerie)) + "," + GXUtil.UrlEncode( ""+AV20CFENumero) + "," + GXUtil.UrlEncode( ""+AV12CFEVldCodigo) ;
		}
		AV10Link = StringUtil.StringReplace( AV10Link, "repimpresa?", "repimpresa.aspx?");
		cleanup();
	}

	/// <summary>
	/// Called at the end of executePrivate; connections are closed only for a standalone run, and
	/// exitApplication runs in both cases.
	/// </summary>
	public override void cleanup( )
	{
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

	/// <summary>
	/// Resets the working strings and the error code before each run; the execute methods call it
	/// after copying their inputs.
	/// </summary>
	public override void initialize( )
	{
		AV15Chave = "" ;
		GXt_char1 = "" ;
		AV14GeraCK = "" ;
		AV13CK = "" ;
		context.Gx_err = 0;
	}

}

}
