/*
 * Checks an incoming CFE envelope before it is accepted, building a collection of rejection
 * reasons, a response code and a continue flag. A caller enters through execute, executeUdp or
 * executeSubmit, which reset the outputs and call initialize before executePrivate runs.
 * executePrivate makes two checks. The first runs the pent012__default cursor over TENT001 to find
 * stored rows with the same emitter, type, series and number. The second asks pnuc010 whether the
 * CFE type is a third-party type and compares it with the fiscal complement. Each failure is
 * logged through S121 and added as a reason through S111, and S111 sets the response to 2.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graph;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Navigation;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.Hosting;
namespace GeneXus.Programs
{
	public class pent012 : GXWinProcedure
	{
		/// <summary>
		/// Owns its context: it builds a fresh GxContext and loads the data stores, and IsMain true
		/// lets cleanup close those connections.
		/// </summary>
		public pent012( int hnd ,
							ModelContext jContext ) : base( hnd ,jContext)
		{
			IsMain = true ;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pent012( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain false stops cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pent012( IGxContext context ) : base( -1 ,(ModelContext)null)

		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pent012( IGxContext context ,
							int hnd ,
							ModelContext jContext ) : base( hnd ,jContext)
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Runs the checks on this instance. A result of 3 with an empty collection and continue
		/// true means neither check added a reason.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
							 out IGxCollection aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
							 out short aP3_EntEstRespuesta ,
							 out bool aP4_isContinuarProcesso )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
			// A fresh collection on every call, so reasons from an earlier run of this instance
			// are never returned again.
			this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs") ;
			this.AV11EntEstRespuesta = 0 ;
			this.AV8isContinuarProcesso = false ;
			// initialize must come before executePrivate, since it allocates the cursor buffers,
			// the current motivo and pr_default that the checks use.
			initialize();
			executePrivate();
			aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
			aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
			aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
		}

		/// <summary>
		/// Same as execute, but the continue flag is the return value and not an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_EmpRuc ,
								SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
								out IGxCollection aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
								out short aP3_EntEstRespuesta )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
			this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs") ;
			this.AV11EntEstRespuesta = 0 ;
			this.AV8isContinuarProcesso = false ;
			initialize();
			executePrivate();
			aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
			aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
			aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
			return AV8isContinuarProcesso ;
		}

		/// <summary>
		/// Runs the checks on a second pent012 on a thread-pool thread and returns at once.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
								   out IGxCollection aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
								   out short aP3_EntEstRespuesta ,
								   out bool aP4_isContinuarProcesso )
		{
			pent012 objpent012;
			objpent012 = new pent012();
			objpent012.AV12EmpRuc = aP0_EmpRuc;
			objpent012.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
			objpent012.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs") ;
			objpent012.AV11EntEstRespuesta = 0 ;
			objpent012.AV8isContinuarProcesso = false ;
			// The new instance copies its submit settings from this context, so its own context
			// behaves like the caller's on the worker thread.
			objpent012.context.SetSubmitInitialConfig(context);
			objpent012.initialize();
			// PropagateCulture wraps the callback, so the worker runs under the caller's culture
			// settings.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpent012);
			// These out values come from this instance's fields, not from the queued one, so they
			// hold whatever this instance last held.
			aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
			aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
			aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
		}

		/// <summary>
		/// Thread-pool entry point: the state object is the pent012 queued by executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pent012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log before rethrowing it.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Starts with continue true and response 3. Either check can lower the response to 2
		/// through S111, and only the duplicate check clears the continue flag.
		/// </summary>
		void executePrivate( )
		{
			AV8isContinuarProcesso = true ;
			AV11EntEstRespuesta = 3 ;
			// The stored-duplicate lookup is skipped entirely when the emitter RUT equals the
			// fixed value compared here.
			if ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, "219999830019") != 0 )
			{
				/* Using cursor P00JD2 */
				pr_default.execute(0, new Object[] {AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
				// Steps through the matching rows with readNext until getStatus reports 101, the
				// value that ends the row loop. Several stored rows can each add their own reason.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286EntNumero = P00JD2_A286EntNumero[0];
					A285EntSerie = P00JD2_A285EntSerie[0];
					A284EntTipo = P00JD2_A284EntTipo[0];
					A282EntRutEmi = P00JD2_A282EntRutEmi[0];
					A906EntEstSobre = P00JD2_A906EntEstSobre[0];
					A283EntCodDGISucursal = P00JD2_A283EntCodDGISucursal[0];
					A932EntEstRespuesta = P00JD2_A932EntEstRespuesta[0];
					n932EntEstRespuesta = P00JD2_n932EntEstRespuesta[0];
					A156EmpRuc = P00JD2_A156EmpRuc[0];
					AV18EntEstSobre = A906EntEstSobre;
					// A stored row counts as a conflict only when its envelope state is anything
					// other than "NR".
					if ( StringUtil.StrCmp(AV18EntEstSobre, "NR") != 0 )
					{
						AV16TipoLog = 2;
						AV14ErrorCode = 12;
						GXt_char1 = AV15ErrorDsc;
						// pcfe025 turns error code 12 into its base text. The lines below append
						// the stored row's keys, for example "... [RUT del Emisor: X, Código
						// Sucursal: 5, Tipo: <description>, Serie: A, Numero: 123]". Str with
						// width 10 or 7 and 0 decimals pads the number, and Trim removes the
						// padding.
						new pcfe025(context, remoteHandle, jContext ).execute(  AV14ErrorCode,  0L, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1;
						AV15ErrorDsc = AV15ErrorDsc + " [RUT del Emisor: " + A282EntRutEmi;
						AV15ErrorDsc = AV15ErrorDsc + ", Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(A283EntCodDGISucursal), 10, 0));
						AV15ErrorDsc = AV15ErrorDsc + ", Tipo: " + gxdomaintpcomprovante.getDescription(context,A284EntTipo);
						AV15ErrorDsc = AV15ErrorDsc + ", Serie: " + A285EntSerie;
						AV15ErrorDsc = AV15ErrorDsc + ", Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
						AV15ErrorDsc += "]";
						/* Execute user subroutine: 'ERRORINSERT' */
						S121 ();
						// If returnInSub is true after a subroutine, the open cursor is closed
						// before cleanup so it is not left open on the early return.
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E02";
						GXt_char1 = "";
						// pnuc086 looks up the text for the reason code, which fills Glosa.
						new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "X", out  GXt_char1) ;
						AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
						// The detail text depends on the stored row's EntEstRespuesta. When it is
						// 2, 1 or 3 a matching message is set. Any other value, or a null column,
						// leaves Detalle as it was.
						if ( A932EntEstRespuesta == 2 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue rechazado";
						}
						else if ( A932EntEstRespuesta == 1 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue confirmado";
						}
						else if ( A932EntEstRespuesta == 3 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya existe en los registros, pero no ha respondido aún";
						}
						/* Execute user subroutine: 'MOTIVOINSERT' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						// A duplicate stops further processing. For example, one stored row with
						// response 1 gives one E02 reason saying it was already confirmed,
						// response 2 and continue false.
						AV8isContinuarProcesso = false;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			GXt_boolean2 = false;
			GXt_boolean3 = false;
			GXt_boolean4 = false;
			GXt_boolean5 = false;
			GXt_boolean6 = false;
			GXt_boolean7 = false;
			// pnuc010 classifies the CFE type into seven flags. Only the sixth, the third-party
			// flag, is kept. The other flags go into scratch variables and are ignored.
			new pnuc010(context, remoteHandle, jContext ).execute(  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, out  GXt_boolean2, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  AV17isCuentaAjena, out  GXt_boolean7) ;
			// Fails only when all three hold: the type is third-party, the header emitter RUT
			// differs from the fiscal complement RUT, and Entmndencriptar is "N".
			if ( AV17isCuentaAjena && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor) != 0 ) && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar, "N") == 0 ) )
			{
				AV16TipoLog = 2;
				AV14ErrorCode = 137;
				// Same description format as the duplicate case, but built from the incoming
				// envelope rather than a stored row, with error code 137.
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV14ErrorCode,  0L, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				AV15ErrorDsc = AV15ErrorDsc + " [RUT del Emisor: " + AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
				AV15ErrorDsc = AV15ErrorDsc + ", Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur), 10, 0));
				AV15ErrorDsc = AV15ErrorDsc + ", Tipo: " + gxdomaintpcomprovante.getDescription(context,AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe);
				AV15ErrorDsc = AV15ErrorDsc + ", Serie: " + StringUtil.Trim( AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie);
				AV15ErrorDsc = AV15ErrorDsc + ", Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro), 7, 0));
				AV15ErrorDsc += "]";
				/* Execute user subroutine: 'ERRORINSERT' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E08";
				GXt_char1 = "";
				new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "RUT de emisor: \"%1\", RUT del complemento fiscal: \"%2\"";
				// Format substitutes %1 with the header emitter RUT and %2 with the complement
				// RUT. The unused slots get empty strings.
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = StringUtil.Format( AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor, "", "", "", "", "", "", "");
				/* Execute user subroutine: 'MOTIVOINSERT' */
				S111 ();
				// Unlike the duplicate branch, this branch leaves AV8isContinuarProcesso
				// unchanged, so the response can be 2 while continue stays true.
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Adds the current motivo to the output collection and sets the response to 2.
		/// </summary>
		protected void S111( )
		{
			/* 'MOTIVOINSERT' Routine */
			AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Add(AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo, 0);
			AV11EntEstRespuesta = 2;
			// Replaces the motivo with a new instance, so the next reason does not overwrite the
			// object already held in the collection.
			AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
		}

		/// <summary>
		/// Writes a log entry through plog001 with the company RUT, the CFE type, number and
		/// series, the current error code, the description, the program name and the log type.
		/// </summary>
		protected void S121( )
		{
			/* 'ERRORINSERT' Routine */
			new plog001(context, remoteHandle, jContext ).execute(  0L,  AV12EmpRuc,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie,  0L,  0L,  16,  AV14ErrorCode,  AV15ErrorDsc,  AV22Pgmname,  AV16TipoLog) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Runs at the end of every path through executePrivate. It closes the connections only for
		/// an instance that built its own context, then calls exitApplication.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The one-element P00JD2 arrays are the row buffers that pr_default fills through
		/// getResults. Their order in the array passed below must match the buf indexes used there.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00JD2_A286EntNumero = new int[1] ;
			P00JD2_A285EntSerie = new string[] {""} ;
			P00JD2_A284EntTipo = new short[1] ;
			P00JD2_A282EntRutEmi = new string[] {""} ;
			P00JD2_A906EntEstSobre = new string[] {""} ;
			P00JD2_A283EntCodDGISucursal = new short[1] ;
			P00JD2_A932EntEstRespuesta = new short[1] ;
			P00JD2_n932EntEstRespuesta = new bool[] {false} ;
			P00JD2_A156EmpRuc = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A906EntEstSobre = "";
			A156EmpRuc = "";
			AV18EntEstSobre = "";
			AV15ErrorDsc = "";
			AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			GXt_char1 = "";
			AV22Pgmname = "";
			// Cursor 0 of this provider is the TENT001 lookup that pr_default.execute(0, ...)
			// opens in executePrivate.
			pr_default = new DataStoreProvider(context, new pent012__default(),
				new Object[][] {
					new Object[] {
					P00JD2_A286EntNumero, P00JD2_A285EntSerie, P00JD2_A284EntTipo, P00JD2_A282EntRutEmi, P00JD2_A906EntEstSobre, P00JD2_A283EntCodDGISucursal, P00JD2_A932EntEstRespuesta, P00JD2_n932EntEstRespuesta, P00JD2_A156EmpRuc
					}
				}
			);
			// Program name passed to plog001 as the log source.
			AV22Pgmname = "PENT012";
			AV22Pgmname = "PENT012";
			context.Gx_err = 0;
		}

		private short AV11EntEstRespuesta ;
		private short A284EntTipo ;
		private short A283EntCodDGISucursal ;
		private short A932EntEstRespuesta ;
		private short AV16TipoLog ;
		private short AV14ErrorCode ;
		private int A286EntNumero ;
		private string AV12EmpRuc ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string AV22Pgmname ;
		private bool AV8isContinuarProcesso ;
		/// <summary>
		/// True when the last fetched row had a null EntEstRespuesta.
		/// </summary>
		private bool n932EntEstRespuesta ;
		private bool returnInSub ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean6 ;
		private bool AV17isCuentaAjena ;
		private bool GXt_boolean7 ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string AV18EntEstSobre ;
		private string AV15ErrorDsc ;
		[ObjectCollection(ItemType=typeof( SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo ))]
		private IGxCollection AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00JD2_A286EntNumero ;
		private string[] P00JD2_A285EntSerie ;
		private short[] P00JD2_A284EntTipo ;
		private string[] P00JD2_A282EntRutEmi ;
		private string[] P00JD2_A906EntEstSobre ;
		private short[] P00JD2_A283EntCodDGISucursal ;
		private short[] P00JD2_A932EntEstRespuesta ;
		private bool[] P00JD2_n932EntEstRespuesta ;
		private string[] P00JD2_A156EmpRuc ;
		private IGxCollection aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		private short aP3_EntEstRespuesta ;
		private bool aP4_isContinuarProcesso ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV9SDTEnvioCFE_EE_CFE_Adenda ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter binding and the column mapping for the single lookup cursor.
	/// </summary>
	public class pent012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00JD2;
				 // Parameter types and sizes, in the same order that setParameters binds them:
				 // emitter RUT char 12, type smallint, series varchar 2, number int.
				 prmP00JD2 = new Object[] {
				 new Object[] {"@AV9SDTEn_1Cfe_1Encabezado_1Em",SqlDbType.Char,12,0} ,
				 new Object[] {"@AV9SDTEn_2Cfe_2Encabezado_2Id",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV9SDTEn_3Cfe_3Encabezado_3Id",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@AV9SDTEn_4Cfe_4Encabezado_4Id",SqlDbType.Int,7,0}
				 } ;
				 // Selects the stored rows that match all four CFE keys. The NOLOCK hint reads
				 // without taking shared locks, so it can see uncommitted rows.
				 def= new CursorDef[] {
					 new CursorDef("P00JD2", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EntEstSobre], [EntCodDGISucursal], [EntEstRespuesta], [EmpRuc] FROM [TENT001] WITH (NOLOCK) WHERE ([EntRutEmi] = @AV9SDTEn_1Cfe_1Encabezado_1Em) AND ([EntTipo] = @AV9SDTEn_2Cfe_2Encabezado_2Id) AND ([EntSerie] = @AV9SDTEn_3Cfe_3Encabezado_3Id) AND ([EntNumero] = @AV9SDTEn_4Cfe_4Encabezado_4Id) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JD2,100, GxCacheFrequency.OFF ,true,false )
				 } ;
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies columns 1 to 8 into the buffers in SELECT order. Column 7 is read
					// twice, once for its value and once for its null flag in buf[7].
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((short[]) buf[2])[0] = rslt.getShort(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 12) ;
						((string[]) buf[4])[0] = rslt.getVarchar(5) ;
						((short[]) buf[5])[0] = rslt.getShort(6) ;
						((short[]) buf[6])[0] = rslt.getShort(7) ;
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((string[]) buf[8])[0] = rslt.getString(8, 12) ;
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
						// The parameter positions follow the order of the parms array passed to
						// pr_default.execute in executePrivate.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
