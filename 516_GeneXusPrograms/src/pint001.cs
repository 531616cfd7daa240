/*
 * Looks up the received CFE records for a lot id and turns them into a list of coded
 * SdtSDTRetornoIntercambio entries, plus an XML text on the type 2 and type 3 paths.
 * AV15TipoXMLCFE selects the path. Type 2 asks pent011 for each record's XML. Type 3 finds a
 * matching TNUC009 row through the P01IP2 cursor and asks pstor013 for its file. Any other value
 * maps each record's reply status to a code. An empty lookup or any exception adds one entry with
 * a type-specific code instead, and pint001__default supplies the cursor text and copies each row
 * into the one-element buffers that initialize gives the data store provider.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds every input, output and intermediate as a field, so execute, initialize and the S111,
	/// S121 and S131 routines share state through fields rather than parameters.
	/// </summary>
	public class pint001 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores. IsMain = true makes
		/// cleanup close that context's connections at the end of the run.
		/// </summary>
		public pint001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and sets IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pint001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the inputs first, then runs initialize, which resets working fields but touches
		/// neither AV10IdLote nor AV15TipoXMLCFE, so the inputs survive. ExecutePrivate then fills
		/// AV16XML and AV14SDTRetornoIntercambio, and both are copied out afterwards. The
		/// collection is never null but can be empty, for example when S121 finds every file or
		/// S111 sees only unlisted statuses.
		/// </summary>
		public void execute( long aP0_IdLote ,
							 short aP1_TipoXMLCFE ,
							 out string aP2_XML ,
							 out GXBaseCollection<SdtSDTRetornoIntercambio> aP3_SDTRetornoIntercambio )
		{
			this.AV10IdLote = aP0_IdLote;
			this.AV15TipoXMLCFE = aP1_TipoXMLCFE;
			this.AV16XML = "" ;
			this.AV14SDTRetornoIntercambio = new GXBaseCollection<SdtSDTRetornoIntercambio>( context, "SDTRetornoIntercambio", "") ;
			initialize();
			ExecutePrivate();
			aP2_XML=this.AV16XML;
			aP3_SDTRetornoIntercambio=this.AV14SDTRetornoIntercambio;
		}

		/// <summary>
		/// Returns the collection directly and still exposes the XML through out. The collection's
		/// out slot is the aP3_SDTRetornoIntercambio field, which execute assigns as a side effect.
		/// </summary>
		public GXBaseCollection<SdtSDTRetornoIntercambio> executeUdp( long aP0_IdLote ,
                                                                      short aP1_TipoXMLCFE ,
                                                                      out string aP2_XML )
		{
			execute(aP0_IdLote, aP1_TipoXMLCFE, out aP2_XML, out aP3_SDTRetornoIntercambio);
			return AV14SDTRetornoIntercambio ;
		}

		/// <summary>
		/// Handles inputs and outputs the same way as execute, but runs through SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly. The outputs are read from the fields
		/// once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_IdLote ,
								   short aP1_TipoXMLCFE ,
								   out string aP2_XML ,
								   out GXBaseCollection<SdtSDTRetornoIntercambio> aP3_SDTRetornoIntercambio )
		{
			this.AV10IdLote = aP0_IdLote;
			this.AV15TipoXMLCFE = aP1_TipoXMLCFE;
			this.AV16XML = "" ;
			this.AV14SDTRetornoIntercambio = new GXBaseCollection<SdtSDTRetornoIntercambio>( context, "SDTRetornoIntercambio", "") ;
			SubmitImpl();
			aP2_XML=this.AV16XML;
			aP3_SDTRetornoIntercambio=this.AV14SDTRetornoIntercambio;
		}

		/// <summary>
		/// Rebuilds the return collection and queries the received records. It then adds a single
		/// not-found entry or dispatches on AV15TipoXMLCFE. cleanup is called on the normal path,
		/// on the caught path and before each early return. Example: type 3 with two matching
		/// records runs S121 once, and S121 walks both records.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// A fresh collection is created here as well as in execute and initialize, so each
				// run appends to an empty collection of its own.
				AV14SDTRetornoIntercambio = new GXBaseCollection<SdtSDTRetornoIntercambio>( context, "SDTRetornoIntercambio", "") ;
				AV13SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
				// The lot id is the only filter value set; every other filter field keeps its
				// SdtSDTFiltrosCFERecibidos default.
				AV13SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entidemisor = AV10IdLote;
				GXt_objcol_SdtSDTCFERecebido_CFERecebido1 = AV11SDTCFERecebido;
				// The out collection passes through the GXt temporary and is then copied to
				// AV11SDTCFERecebido, which every later branch reads.
				new dp_cferecebido(context ).execute( "", AV13SDTFiltrosCFERecibidos, 10, 1, 1, out GXt_objcol_SdtSDTCFERecebido_CFERecebido1) ;
				AV11SDTCFERecebido = GXt_objcol_SdtSDTCFERecebido_CFERecebido1;
				// The not-found codes are chosen on this empty-result path; the catch block picks its own by reply type.
				// Each reply type has its own pair of codes: type 2 uses 2000 and 2001, type 3
				// uses 3000 and 3002, and any other value uses 5003 and 5004.
				if ( AV11SDTCFERecebido.Count <= 0 )
				{
					// This wording serves types 2 and 3; the fallback branch below replaces it
					// with its own text.
					AV30ErroInexistente = "No existe un sobre con dicho Id para el RUC especificado.";
					if ( AV15TipoXMLCFE == 2 )
					{
						AV29erroCodigoException = 2001;
						AV28erroCodigoInexistente = 2000;
						AV19ErrorDsc = "Error al consultar Respuesta Sobre. Intente luego.";
					}
					else if ( AV15TipoXMLCFE == 3 )
					{
						AV29erroCodigoException = 3002;
						AV28erroCodigoInexistente = 3000;
						AV19ErrorDsc = "Error al consultar Respuesta CFEs. Intente luego.";
					}
					else
					{
						AV29erroCodigoException = 5004;
						AV28erroCodigoInexistente = 5003;
						AV19ErrorDsc = "Error al consultar el estado del Sobre especificado. Intente luego.";
						AV30ErroInexistente = "Sobre con el Id especificado no existe.";
					}
					// On this path only the not-found code and text reach the entry, and exactly
					// one entry is added whichever branch set them.
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = AV28erroCodigoInexistente;
					AV18SDTErro.gxTpr_Descripcion = AV30ErroInexistente;
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				else
				{
					// Each routine walks all of AV11SDTCFERecebido and appends its entries to the
					// same collection.
					if ( AV15TipoXMLCFE == 2 )
					{
						S131();
						if (returnInSub) { this.cleanup(); return; }
					}
					else if ( AV15TipoXMLCFE == 3 )
					{
						S121();
						if (returnInSub) { this.cleanup(); return; }
					}
					else
					{
						S111();
						if (returnInSub) { this.cleanup(); return; }
					}
				}
			}
			catch ( Exception )
			{
				// Any exception from the lookup or from S111, S121 or S131 ends up here. Entries
				// added before the failure stay, and the exception entry is appended after them.
				if ( AV15TipoXMLCFE == 2 )
				{
					AV29erroCodigoException = 2001;
					AV19ErrorDsc = "Error al consultar Respuesta Sobre. Intente luego.";
				}
				else if ( AV15TipoXMLCFE == 3 )
				{
					AV29erroCodigoException = 3002;
					AV19ErrorDsc = "Error al consultar Respuesta CFEs. Intente luego.";
				}
				else
				{
					AV29erroCodigoException = 5004;
					AV19ErrorDsc = "Error al consultar el estado del Sobre especificado. Intente luego.";
				}
				// Only the type-specific code and text are recorded; details of the caught
				// exception are not stored in the entry.
				AV18SDTErro = new SdtSDTRetornoIntercambio(context);
				AV18SDTErro.gxTpr_Codigo = AV29erroCodigoException;
				AV18SDTErro.gxTpr_Descripcion = AV19ErrorDsc;
				AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
			}
			this.cleanup();
		}

		/// <summary>
		/// Status path for types other than 2 and 3. Each record's Entestrespuesta maps to one
		/// entry: 3 gives 5000, 1 gives 5001 and 2 gives 5002. Any other status adds nothing, and
		/// AV16XML stays empty. Example: two records with statuses 1 and 7 yield a single 5001
		/// entry.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV31GXV1 = 1;
			// Item is read with indexes from 1 to Count inclusive, so the counter starts at 1.
			while ( AV31GXV1 <= AV11SDTCFERecebido.Count )
			{
				AV8CFE = ((SdtSDTCFERecebido_CFERecebido)AV11SDTCFERecebido.Item(AV31GXV1));
				if ( AV8CFE.gxTpr_Entestrespuesta == 3 )
				{
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = 5000;
					AV18SDTErro.gxTpr_Descripcion = "Sobre con el Id especificado fue recibido pero a\u00FAn no estan procesados sus CFEs.";
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				else if ( AV8CFE.gxTpr_Entestrespuesta == 1 )
				{
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = 5001;
					AV18SDTErro.gxTpr_Descripcion = "Sobre con el Id especificado tiene sus procesados CFEs procesados.";
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				else if ( AV8CFE.gxTpr_Entestrespuesta == 2 )
				{
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = 5002;
					AV18SDTErro.gxTpr_Descripcion = "Sobre con el Id especificado fue rechazado.";
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				AV31GXV1 = (int)(AV31GXV1+1);
			}
		}

		/// <summary>
		/// Type 3 path: for each record, finds a TNUC009 row whose range starts and ends at the
		/// record's number and that matches its series, type and RUC, then loads that row's file
		/// through pstor013. No row gives a 3000 entry, a row without a file gives 3001, and a
		/// found file adds nothing. AV16XML is overwritten for each matching record, so with
		/// several records the last call's XML is returned.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV32GXV2 = 1;
			while ( AV32GXV2 <= AV11SDTCFERecebido.Count )
			{
				AV8CFE = ((SdtSDTCFERecebido_CFERecebido)AV11SDTCFERecebido.Item(AV32GXV2));
				// Reset for each record so the check after the loop reflects only this record's
				// query.
				AV33GXLvl82 = 0;
				/* Using cursor P01IP2 */
				pr_default.execute(0, new Object[] {AV8CFE.gxTpr_Entnumero, AV8CFE.gxTpr_Entserie, AV8CFE.gxTpr_Enttipo, AV8CFE.gxTpr_Empruc});
				// The body runs at most once because of the break after the first row, and the
				// query itself is limited to TOP 1.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Reads from the one-element buffers that getResults filled; of these values,
					// only A193RepCodigo is used afterwards.
					A199RepCFENumFim = P01IP2_A199RepCFENumFim[0];
					n199RepCFENumFim = P01IP2_n199RepCFENumFim[0];
					A198RepCFENumIni = P01IP2_A198RepCFENumIni[0];
					n198RepCFENumIni = P01IP2_n198RepCFENumIni[0];
					A200RepCFESerie = P01IP2_A200RepCFESerie[0];
					n200RepCFESerie = P01IP2_n200RepCFESerie[0];
					A201RepTipCFE = P01IP2_A201RepTipCFE[0];
					n201RepTipCFE = P01IP2_n201RepTipCFE[0];
					A933RepEmpRuc = P01IP2_A933RepEmpRuc[0];
					n933RepEmpRuc = P01IP2_n933RepEmpRuc[0];
					A1EmpCodigo = P01IP2_A1EmpCodigo[0];
					n1EmpCodigo = P01IP2_n1EmpCodigo[0];
					A194RepTipo = P01IP2_A194RepTipo[0];
					A193RepCodigo = P01IP2_A193RepCodigo[0];
					// Marks that a row was found, which suppresses the 3000 entry after the loop.
					AV33GXLvl82 = 1;
					AV27RepCodigo = A193RepCodigo;
					AV20ArquivoRetorno = "";
					AV21Empty_TpComprovante = 0;
					AV22Empty_CFESerie = "";
					AV23Empty_CFENumero = 0;
					AV24Empty_RepTipo = 0;
					AV25Empty_RepArquivo = "";
					// All four outputs are out parameters, so AV16XML and AV17XMLNomArquivo are
					// assigned here even when AV26isAchouArquivo comes back false.
					new pstor013(context ).execute(  AV27RepCodigo,  0,  AV21Empty_TpComprovante,  AV22Empty_CFESerie,  AV23Empty_CFENumero,  AV24Empty_RepTipo,  3, out AV26isAchouArquivo, out AV25Empty_RepArquivo, out AV17XMLNomArquivo, out AV16XML) ;
					if ( ! AV26isAchouArquivo )
					{
						AV18SDTErro = new SdtSDTRetornoIntercambio(context);
						AV18SDTErro.gxTpr_Codigo = 3001;
						AV18SDTErro.gxTpr_Descripcion = "El sobre con el Id especificado a\u00FAn no ha sido procesado. Vuelva a consultar luego.";
						AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Matches the execute call on every iteration, whether or not a row was read,
				// before the next record runs the cursor again.
				pr_default.close(0);
				if ( AV33GXLvl82 == 0 )
				{
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = 3000;
					AV18SDTErro.gxTpr_Descripcion = "No existe un sobre con dicho Id para el RUC especificado.";
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				AV32GXV2 = (int)(AV32GXV2+1);
			}
		}

		/// <summary>
		/// Type 2 path: asks pent011 for each record's XML using Empruc, Entrutemi and
		/// Entidrespuesta. A result that is blank after trailing spaces are trimmed adds a 2000
		/// entry; a non-blank one adds nothing. Example: a result of three spaces trims to empty
		/// and counts as not found. As in S121, AV16XML keeps only the last record's result.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV34GXV3 = 1;
			while ( AV34GXV3 <= AV11SDTCFERecebido.Count )
			{
				AV8CFE = ((SdtSDTCFERecebido_CFERecebido)AV11SDTCFERecebido.Item(AV34GXV3));
				new pent011(context ).execute(  AV8CFE.gxTpr_Empruc,  AV8CFE.gxTpr_Entrutemi,  AV8CFE.gxTpr_Entidrespuesta, out AV16XML, out AV17XMLNomArquivo, out AV12SDTEnvioCFE_EE, out AV9EntStatusAcuseDGI) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16XML)) )
				{
					AV18SDTErro = new SdtSDTRetornoIntercambio(context);
					AV18SDTErro.gxTpr_Codigo = 2000;
					AV18SDTErro.gxTpr_Descripcion = "No existe un sobre con dicho Id para el RUC especificado.";
					AV14SDTRetornoIntercambio.Add(AV18SDTErro, 0);
				}
				AV34GXV3 = (int)(AV34GXV3+1);
			}
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this object created its own context,
		/// then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every working object before ExecutePrivate runs. Each P01IP2 array has a
		/// single slot, because the cursor delivers one row at a time into slot 0.
		/// </summary>
		public override void initialize( )
		{
			AV16XML = "";
			AV14SDTRetornoIntercambio = new GXBaseCollection<SdtSDTRetornoIntercambio>( context, "SDTRetornoIntercambio", "") ;
			AV13SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
			AV11SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "") ;
			GXt_objcol_SdtSDTCFERecebido_CFERecebido1 = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "") ;
			AV30ErroInexistente = "";
			AV19ErrorDsc = "";
			AV18SDTErro = new SdtSDTRetornoIntercambio(context);
			AV8CFE = new SdtSDTCFERecebido_CFERecebido(context);
			P01IP2_A199RepCFENumFim = new int[1] ;
			P01IP2_n199RepCFENumFim = new bool[] {false} ;
			P01IP2_A198RepCFENumIni = new int[1] ;
			P01IP2_n198RepCFENumIni = new bool[] {false} ;
			P01IP2_A200RepCFESerie = new string[] {""} ;
			P01IP2_n200RepCFESerie = new bool[] {false} ;
			P01IP2_A201RepTipCFE = new short[1] ;
			P01IP2_n201RepTipCFE = new bool[] {false} ;
			P01IP2_A933RepEmpRuc = new string[] {""} ;
			P01IP2_n933RepEmpRuc = new bool[] {false} ;
			P01IP2_A1EmpCodigo = new long[1] ;
			P01IP2_n1EmpCodigo = new bool[] {false} ;
			P01IP2_A194RepTipo = new short[1] ;
			P01IP2_A193RepCodigo = new long[1] ;
			A200RepCFESerie = "";
			A933RepEmpRuc = "";
			AV20ArquivoRetorno = "";
			AV22Empty_CFESerie = "";
			AV25Empty_RepArquivo = "";
			AV17XMLNomArquivo = "";
			AV12SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV9EntStatusAcuseDGI = "";
			// The order of this Object[] must match the buf indexes 0 to 13 in getResults. Each
			// value is paired with its null flag, except RepTipo and RepCodigo, which have none.
			pr_default = new DataStoreProvider(context, new pint001__default(),
				new Object[][] {
					new Object[] {
					P01IP2_A199RepCFENumFim, P01IP2_n199RepCFENumFim, P01IP2_A198RepCFENumIni, P01IP2_n198RepCFENumIni, P01IP2_A200RepCFESerie, P01IP2_n200RepCFESerie, P01IP2_A201RepTipCFE, P01IP2_n201RepTipCFE, P01IP2_A933RepEmpRuc, P01IP2_n933RepEmpRuc,
					P01IP2_A1EmpCodigo, P01IP2_n1EmpCodigo, P01IP2_A194RepTipo, P01IP2_A193RepCodigo
					}
				}
			);
		}

		private short AV15TipoXMLCFE ;
		private short AV29erroCodigoException ;
		private short AV28erroCodigoInexistente ;
		/// <summary>
		/// A 0 or 1 flag, reset for each S121 record, that tells whether the cursor returned a row.
		/// </summary>
		private short AV33GXLvl82 ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short AV21Empty_TpComprovante ;
		private short AV24Empty_RepTipo ;
		private int AV31GXV1 ;
		private int AV32GXV2 ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private int AV23Empty_CFENumero ;
		private int AV34GXV3 ;
		private long AV10IdLote ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private long AV27RepCodigo ;
		private string A933RepEmpRuc ;
		/// <summary>
		/// Set to false at the start of each S1xx routine and checked after each call in
		/// ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n933RepEmpRuc ;
		private bool n1EmpCodigo ;
		private bool AV26isAchouArquivo ;
		private string AV16XML ;
		private string AV30ErroInexistente ;
		private string AV19ErrorDsc ;
		private string A200RepCFESerie ;
		private string AV20ArquivoRetorno ;
		private string AV22Empty_CFESerie ;
		private string AV17XMLNomArquivo ;
		private string AV9EntStatusAcuseDGI ;
		private string AV25Empty_RepArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers shared with pr_default: getResults writes slot 0 of each for every row
		/// read.
		/// </summary>
		private int[] P01IP2_A199RepCFENumFim ;
		private bool[] P01IP2_n199RepCFENumFim ;
		private int[] P01IP2_A198RepCFENumIni ;
		private bool[] P01IP2_n198RepCFENumIni ;
		private string[] P01IP2_A200RepCFESerie ;
		private bool[] P01IP2_n200RepCFESerie ;
		private short[] P01IP2_A201RepTipCFE ;
		private bool[] P01IP2_n201RepTipCFE ;
		private string[] P01IP2_A933RepEmpRuc ;
		private bool[] P01IP2_n933RepEmpRuc ;
		private long[] P01IP2_A1EmpCodigo ;
		private bool[] P01IP2_n1EmpCodigo ;
		private short[] P01IP2_A194RepTipo ;
		private long[] P01IP2_A193RepCodigo ;
		private string aP2_XML ;
		private GXBaseCollection<SdtSDTRetornoIntercambio> aP3_SDTRetornoIntercambio ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV11SDTCFERecebido ;
		/// <summary>
		/// Temporary that receives dp_cferecebido's out argument before it is copied to
		/// AV11SDTCFERecebido.
		/// </summary>
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> GXt_objcol_SdtSDTCFERecebido_CFERecebido1 ;
		private GXBaseCollection<SdtSDTRetornoIntercambio> AV14SDTRetornoIntercambio ;
		private SdtSDTCFERecebido_CFERecebido AV8CFE ;
		private SdtSDTEnvioCFE_EE AV12SDTEnvioCFE_EE ;
		private SdtSDTFiltrosCFERecibidos AV13SDTFiltrosCFERecibidos ;
		private SdtSDTRetornoIntercambio AV18SDTErro ;
	}

	/// <summary>
	/// Cursor helper for pint001: defines the P01IP2 query and maps its columns into the caller's
	/// buffers.
	/// </summary>
	public class pint001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 of the returned array is the cursor that S121 runs through pr_default.execute(0,
		/// ...).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance; the
		/// null check in cursorDefinitions is the only guard.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter order matches the Object[] passed in S121: number, series, type, RUC.
				// The Char 12 width matches the 12-character read of RepEmpRuc in getResults.
				Object[] prmP01IP2 = new Object[] {
					new ParDef("@AV8CFE__Entnumero", GXType.Int32, 7, 0),
					new ParDef("@AV8CFE__Entserie", GXType.VarChar, 2, 0),
					new ParDef("@AV8CFE__Enttipo", GXType.Int16, 3, 0),
					new ParDef("@AV8CFE__Empruc", GXType.Char, 12, 0)
				};
				 // Both range bounds must equal the record's number, so only single-number rows
				 // match. For number 150, a row with RepCFENumIni 150 and RepCFENumFim 150
				 // matches, but a 100 to 200 row does not. EmpCodigo and RepTipo are fixed
				 // literals in the text. TOP 1 with ORDER BY returns the first row in that order,
				 // and WITH (NOLOCK) reads without taking shared locks.
				 def = new CursorDef[] {
					new CursorDef(@"P01IP2", @"SELECT TOP 1 [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [RepEmpRuc], [EmpCodigo], [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = 0 and [RepTipo] = 12 and [RepCFENumIni] = @AV8CFE__Entnumero and [RepCFENumFim] = @AV8CFE__Entnumero and [RepCFESerie] = @AV8CFE__Entserie and [RepTipCFE] = @AV8CFE__Enttipo) AND ([RepEmpRuc] = @AV8CFE__Empruc) ORDER BY [EmpCodigo], [RepTipo], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IP2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into the buffers, columns 1 to 8 in order. Each
		/// wasNull call comes right after its read, so each flag describes the value just read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 12);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((short[]) buf[12])[0] = rslt.getShort(7);
					((long[]) buf[13])[0] = rslt.getLong(8);
					break;
			}
		}
	}

}
