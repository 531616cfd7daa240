/*
 * Returns one page of a user's notifications for a company as JSON text, after an access check.
 * executePrivate calls pnuc469 for the check and stops on any exception text or a failed check.
 * Otherwise it calls pnuc500 with zero action and status and an empty user type, and serializes
 * the collection it gets back. Errors come out through a numeric code, a description and exception
 * text; a thrown exception sets code 101 and appends its text. Every path ends in cleanup.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pnuc566 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup closes its connections.
      /// </summary>
      public pnuc566( )
	  {
		  context = new GxContext(  );
		  DataStoreUtil.LoadDataStores( context);
		  IsMain = true;
		  context.SetDefaultTheme("Blank");
	  }

	  /// <summary>
	  /// Nested use: shares the caller's context, whose connections cleanup leaves open.
	  /// </summary>
	  public pnuc566( IGxContext context )
	  {
		  this.context = context;
		  IsMain = false;
	  }

	  public void release( )
	  {
	  }

	  /// <summary>
	  /// Resets all outputs before running, so an early return leaves JSON empty and the error
	  /// fields at these start values unless a step set them.
	  /// </summary>
	  public void execute( long aP0_UsrCodigo ,
			       long aP1_EmpCodigo ,
			       short aP2_pQntdItems ,
			       short aP3_pPagina ,
			       out string aP4_JSON ,
			       out short aP5_ErrorCode ,
			       out string aP6_ErrorDsc ,
			       out string aP7_Exception )
	  {
		  this.AV12UsrCodigo = aP0_UsrCodigo;
		  this.AV13EmpCodigo = aP1_EmpCodigo;
		  this.AV14pQntdItems = aP2_pQntdItems;
		  this.AV15pPagina = aP3_pPagina;
		  this.AV16JSON = "" ;
		  this.AV9ErrorCode = 0 ;
		  this.AV10ErrorDsc = "" ;
		  this.AV11Exception = "" ;
		  initialize();
		  executePrivate();
		  aP4_JSON=this.AV16JSON;
		  aP5_ErrorCode=this.AV9ErrorCode;
		  aP6_ErrorDsc=this.AV10ErrorDsc;
		  aP7_Exception=this.AV11Exception;
	  }

	  /// <summary>
	  /// Returns the exception text as the result, with JSON, code and description as out
	  /// parameters.
	  /// </summary>
	  public string executeUdp( long aP0_UsrCodigo ,
				    long aP1_EmpCodigo ,
				    short aP2_pQntdItems ,
				    short aP3_pPagina ,
				    out string aP4_JSON ,
				    out short aP5_ErrorCode ,
				    out string aP6_ErrorDsc )
	  {
		  execute(aP0_UsrCodigo, aP1_EmpCodigo, aP2_pQntdItems, aP3_pPagina, out aP4_JSON, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_Exception);
		  return AV11Exception ;
	  }

	  /// <summary>
	  /// Runs on a thread-pool thread in a new instance. The outputs are read from this instance at
	  /// once, without waiting for the queued run.
	  /// </summary>
	  public void executeSubmit( long aP0_UsrCodigo ,
				     long aP1_EmpCodigo ,
				     short aP2_pQntdItems ,
				     short aP3_pPagina ,
				     out string aP4_JSON ,
				     out short aP5_ErrorCode ,
				     out string aP6_ErrorDsc ,
				     out string aP7_Exception )
	  {
		  pnuc566 objpnuc566;
		  objpnuc566 = new pnuc566();
		  objpnuc566.AV12UsrCodigo = aP0_UsrCodigo;
		  objpnuc566.AV13EmpCodigo = aP1_EmpCodigo;
		  objpnuc566.AV14pQntdItems = aP2_pQntdItems;
		  objpnuc566.AV15pPagina = aP3_pPagina;
		  objpnuc566.AV16JSON = "" ;
		  objpnuc566.AV9ErrorCode = 0 ;
		  objpnuc566.AV10ErrorDsc = "" ;
		  objpnuc566.AV11Exception = "" ;
		  //Carrega as variáveis de sessão do contexto atual
		  objpnuc566.context.SetSubmitInitialConfig(context);
		  objpnuc566.initialize();
		  ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc566);
		  aP4_JSON=this.AV16JSON;
		  aP5_ErrorCode=this.AV9ErrorCode;
		  aP6_ErrorDsc=this.AV10ErrorDsc;
		  aP7_Exception=this.AV11Exception;
	  }

	  private void executePrivateCatch( object stateInfo )
	  {
		  try
		  {
			  ((pnuc566)stateInfo).executePrivate();
		  }
		  catch ( Exception e )
		  {
			  GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
			  throw e;
		  }
	  }

	  void executePrivate( )
	  {
		  AV9ErrorCode = 0;
		  AV10ErrorDsc = "";
		  try
		  {
			  new pnuc469(context ).execute(  AV13EmpCodigo,  AV12UsrCodigo, out  AV17isTemAcesso, out  AV11Exception) ;
			  // Non-blank exception text from the access check ends the run with that text as the
			  // only error output; ErrorCode stays 0.
			  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Exception)) )
			  {
				  cleanup();
				  return ;
			  }
			  if ( ! AV17isTemAcesso )
			  {
				  // Denied access: code 870, with the description that pcfe025 returns for that
				  // code.
				  AV9ErrorCode = 870;
				  GXt_char1 = AV10ErrorDsc;
				  new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
				  AV10ErrorDsc = GXt_char1;
				  cleanup();
				  return ;
			  }
			  AV19emptyUsrTipo = "";
			  AV20emptyStatusNotificacao = 0;
			  AV21emptyAcaoNotificacao = 0;
			  new pnuc500(context ).execute(  AV12UsrCodigo,  AV13EmpCodigo,  AV21emptyAcaoNotificacao,  AV20emptyStatusNotificacao,  AV19emptyUsrTipo,  "",  AV14pQntdItems,  AV15pPagina, out  AV18SDTNotificacoes, out  AV11Exception) ;
			  // JSON is set only when pnuc500 reports no exception text; otherwise it stays empty
			  // and the text is returned in Exception.
			  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11Exception)) )
			  {
				  AV16JSON = AV18SDTNotificacoes.ToJSonString(false);
			  }
		  }
		  catch ( Exception e )
		  {
			  // Any exception: code 101, and Exception becomes the text pcfe025 gives for 101,
			  // followed by ": " and the exception's full ToString.
			  AV9ErrorCode = 101;
			  GXt_char1 = AV11Exception;
			  new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
			  AV11Exception = GXt_char1;
			  AV8auxException = e.ToString();
			  AV11Exception = AV11Exception + ": " + AV8auxException;
			  cleanup();
			  return ;
		  }
		  cleanup();
	  }

	  /// <summary>
	  /// Closes connections only for a standalone instance, then calls exitApplication; each path
	  /// through executePrivate calls it once.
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
		  AV19emptyUsrTipo = "";
		  AV18SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
		  GXt_char1 = "";
		  AV8auxException = "";
		  /* GeneXus formulas. */
		  context.Gx_err = 0;
	  }

	  private long AV12UsrCodigo ;
	  private long AV13EmpCodigo ;
	  private short AV14pQntdItems ;
	  private short AV15pPagina ;
	  private short AV9ErrorCode ;
	  private short AV20emptyStatusNotificacao ;
	  private short AV21emptyAcaoNotificacao ;
	  private string GXt_char1 ;
	  private bool AV17isTemAcesso ;
	  private string AV16JSON ;
	  private string AV11Exception ;
	  private string AV10ErrorDsc ;
	  private string AV19emptyUsrTipo ;
	  private string AV8auxException ;
	  private string aP4_JSON ;
	  private short aP5_ErrorCode ;
	  private string aP6_ErrorDsc ;
	  private string aP7_Exception ;
	  private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV18SDTNotificacoes ;
   }

}
