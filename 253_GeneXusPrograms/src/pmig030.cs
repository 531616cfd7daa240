/*
 * Sends the mandante records of one company RUC to pmig038 as XML batches, and saves the code of
 * the last record sent so a later run can resume from it. executePrivate reads cursor 0 row by row
 * and fills an SDT until the batch size is reached. It then serializes the SDT and calls S111,
 * which passes the XML to pmig038 and, on success, writes the current code into the migration row
 * for MigSec and commits. The final partial batch is sent with its last-batch flag set. A failed
 * send stops the run, and cleanup commits, closes connections when standalone and ends the
 * procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmig030 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pmig030( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain is false, so cleanup commits but
		/// leaves the connections open.
		/// </summary>
		public pmig030( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs are stored before initialize, which does not reset them. aP2 is the batch size
		/// and aP3 is the last code already sent, as text; a blank aP3 leaves the starting code at
		/// 0. aP4 reports the result of the last send, and aP5 whether any row was read.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 short aP2_QntdEnviadaPar ,
							 string aP3_MigDatUltimoRegEnviado ,
							 out bool aP4_isSucesso ,
							 out bool aP5_isNotEmpty )
		{
			this.AV9MigSec = aP0_MigSec;
			this.AV8MigRuc = aP1_MigRuc;
			this.AV12QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV23MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			this.AV18isSucesso = false ;
			this.AV24isNotEmpty = false ;
			initialize();
			executePrivate();
			aP4_isSucesso=this.AV18isSucesso;
			aP5_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Same as execute, but returns the not-empty flag and passes isSucesso through the out
		/// parameter.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								short aP2_QntdEnviadaPar ,
								string aP3_MigDatUltimoRegEnviado ,
								out bool aP4_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_QntdEnviadaPar, aP3_MigDatUltimoRegEnviado, out aP4_isSucesso, out aP5_isNotEmpty);
			return AV24isNotEmpty ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns at once, so the out values
		/// come from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigRuc ,
								   short aP2_QntdEnviadaPar ,
								   string aP3_MigDatUltimoRegEnviado ,
								   out bool aP4_isSucesso ,
								   out bool aP5_isNotEmpty )
		{
			pmig030 objpmig030;
			objpmig030 = new pmig030();
			objpmig030.AV9MigSec = aP0_MigSec;
			objpmig030.AV8MigRuc = aP1_MigRuc;
			objpmig030.AV12QntdEnviadaPar = aP2_QntdEnviadaPar;
			objpmig030.AV23MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			objpmig030.AV18isSucesso = false ;
			objpmig030.AV24isNotEmpty = false ;
			objpmig030.context.SetSubmitInitialConfig(context);
			objpmig030.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmig030);
			aP4_isSucesso=this.AV18isSucesso;
			aP5_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Worker for executeSubmit: logs any exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig030)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Parses the checkpoint text with "." as the decimal separator. S111 writes this same
			// text from AV22CadMndCodigo, so "7" gives 7.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MigDatUltimoRegEnviado)) )
			{
				AV22CadMndCodigo = (long)(NumberUtil.Val( AV23MigDatUltimoRegEnviado, "."));
			}
			/* Using cursor P013N2 */
			AV14QntdEnviada = 0;
			// Registers the values the cursor's dynamic conditions depend on, then opens the
			// cursor with the RUC and the starting code.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV22CadMndCodigo,
												A1121CadMndCodigo,
												AV8MigRuc,
												A156EmpRuc} ,
												new int[]{
												4, 4, 7, 7
												}
			});
			pr_default.execute(0, new Object[] {AV8MigRuc, AV22CadMndCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1121CadMndCodigo = P013N2_A1121CadMndCodigo[0];
				A156EmpRuc = P013N2_A156EmpRuc[0];
				A1122CadMndRazSocial = P013N2_A1122CadMndRazSocial[0];
				A1123CadMndTipDoc = P013N2_A1123CadMndTipDoc[0];
				A1124CadMndTipDocDsc = P013N2_A1124CadMndTipDocDsc[0];
				n1124CadMndTipDocDsc = P013N2_n1124CadMndTipDocDsc[0];
				A1125CadMndNroDocumento = P013N2_A1125CadMndNroDocumento[0];
				A1126CadMndCodPais = P013N2_A1126CadMndCodPais[0];
				n1126CadMndCodPais = P013N2_n1126CadMndCodPais[0];
				// A full batch is sent only when the next row arrives, so AV22CadMndCodigo still
				// holds the last code of the sent batch. Example with batch size 2 and codes 5, 7,
				// 9: reading 9 sends {5, 7} and stores 7, then 9 starts a new batch that is sent
				// as the last batch after the loop.
				if ( AV14QntdEnviada == AV12QntdEnviadaPar )
				{
					AV10SDTMigracionDatosMandantes.gxTpr_Isultimolote = false;
					AV15XMLenvio = AV10SDTMigracionDatosMandantes.ToXml(false, true, "SDTMigracionDatosMandantes", "");
					AV14QntdEnviada = 0;
					// Forces a fresh SDT for the next row, dropping the items already sent.
					AV13isFirst = false;
					S111 ();
					// The send failed: stop reading and leave the stored checkpoint at the last
					// successful batch.
					if (returnInSub) {
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
				}
				// Updated after the full-batch check, so the checkpoint written by S111 excludes
				// the current row.
				AV22CadMndCodigo = A1121CadMndCodigo;
				if ( ! AV13isFirst )
				{
					AV10SDTMigracionDatosMandantes = new SdtSDTMigracionDatosMandantes(context);
					AV10SDTMigracionDatosMandantes.gxTpr_Empruc = AV8MigRuc;
					AV13isFirst = true;
				}
				AV24isNotEmpty = true;
				AV11SDTMigracionDatosMandantes_DatosMandante = new SdtSDTMigracionDatosMandantes_DatosMandanteItem(context);
				AV11SDTMigracionDatosMandantes_DatosMandante.gxTpr_Cadmndrazsocial = A1122CadMndRazSocial;
				AV11SDTMigracionDatosMandantes_DatosMandante.gxTpr_Cadmndtipdoc = A1123CadMndTipDoc;
				AV11SDTMigracionDatosMandantes_DatosMandante.gxTpr_Cadmndtipdocdsc = A1124CadMndTipDocDsc;
				AV11SDTMigracionDatosMandantes_DatosMandante.gxTpr_Cadmndnrodocumento = A1125CadMndNroDocumento;
				AV11SDTMigracionDatosMandantes_DatosMandante.gxTpr_Cadmndcodpais = A1126CadMndCodPais;
				AV10SDTMigracionDatosMandantes.gxTpr_Datosmandante.Add(AV11SDTMigracionDatosMandantes_DatosMandante, 0);
				AV14QntdEnviada = (short)(AV14QntdEnviada+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A non-empty unsent batch goes out with the last-batch flag set. With no rows at all
			// nothing is sent, and isSucesso stays false.
			if ( AV14QntdEnviada > 0 )
			{
				AV10SDTMigracionDatosMandantes.gxTpr_Isultimolote = true;
				AV15XMLenvio = AV10SDTMigracionDatosMandantes.ToXml(false, true, "SDTMigracionDatosMandantes", "");
				S111 ();
				if (returnInSub) {
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Sends AV15XMLenvio through pmig038 for migration AV9MigSec. On success it reads at most
		/// one migration row for that MigSec, stores AV22CadMndCodigo as trimmed text in
		/// MigDatUltimoRegEnviado, flags the TMIG001Datos cache as changed and commits, so each
		/// sent batch is saved before the next one is built. On failure it sets returnInSub so the
		/// caller stops. If no migration row exists, the send still counts as a success but no
		/// checkpoint is saved.
		/// </summary>
		protected void S111( )
		{
			new pmig038(context ).execute(  AV9MigSec,  32,  AV15XMLenvio, out  AV18isSucesso, out  AV19ErrorCode, out  AV20ErrorDsc, out  _) ;
			if ( AV18isSucesso )
			{
				/* Using cursor P013N3 */
				pr_default.execute(1, new Object[] {AV9MigSec});
				while ( (pr_default.getStatus(1) != 101) )
				{
					GXT13N3 = 0;
					A1887MigDatosMigracion = P013N3_A1887MigDatosMigracion[0];
					A1879MigSec = P013N3_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013N3_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013N3_n1901MigDatUltimoRegEnviado[0];
					// Str with length 10 and no decimals, followed by Trim, yields plain digits,
					// such as "7" for code 7.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CadMndCodigo), 10, 0));
					n1901MigDatUltimoRegEnviado = false;
					GXT13N3 = 1;
					/* Using cursor P013N4 */
					pr_default.execute(2, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					// GXT13N3 is set to 1 just above, so the commit always runs once the update is
					// issued.
					if ( GXT13N3 == 1 )
					{
						context.CommitDataStores( "pmig030",pr_default);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			else
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits pending updates, closes connections only for a standalone run, then ends the
		/// procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmig030",pr_default);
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
		/// Resets working fields and builds the data store provider. Each inner array lists the
		/// one-element buffers that cursors 0 and 1 fill per row, in result column order; cursor 2
		/// is the update and returns nothing.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A156EmpRuc = "";
			P013N2_A1121CadMndCodigo = new long[1] ;
			P013N2_A156EmpRuc = new string[] {""} ;
			P013N2_A1122CadMndRazSocial = new string[] {""} ;
			P013N2_A1123CadMndTipDoc = new short[1] ;
			P013N2_A1124CadMndTipDocDsc = new string[] {""} ;
			P013N2_n1124CadMndTipDocDsc = new bool[] {false} ;
			P013N2_A1125CadMndNroDocumento = new string[] {""} ;
			P013N2_A1126CadMndCodPais = new string[] {""} ;
			P013N2_n1126CadMndCodPais = new bool[] {false} ;
			A1122CadMndRazSocial = "";
			A1124CadMndTipDocDsc = "";
			A1125CadMndNroDocumento = "";
			A1126CadMndCodPais = "";
			AV10SDTMigracionDatosMandantes = new SdtSDTMigracionDatosMandantes(context);
			AV15XMLenvio = "";
			AV11SDTMigracionDatosMandantes_DatosMandante = new SdtSDTMigracionDatosMandantes_DatosMandanteItem(context);
			AV20ErrorDsc = "";
			P013N3_A1887MigDatosMigracion = new short[1] ;
			P013N3_A1879MigSec = new long[1] ;
			P013N3_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013N3_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			pr_default = new DataStoreProvider(context, new pmig030__default(),
				new Object[][] {
					new Object[] {
					P013N2_A1121CadMndCodigo, P013N2_A156EmpRuc, P013N2_A1122CadMndRazSocial, P013N2_A1123CadMndTipDoc, P013N2_A1124CadMndTipDocDsc, P013N2_n1124CadMndTipDocDsc, P013N2_A1125CadMndNroDocumento, P013N2_A1126CadMndCodPais, P013N2_n1126CadMndCodPais
					}
					, new Object[] {
					P013N3_A1887MigDatosMigracion, P013N3_A1879MigSec, P013N3_A1901MigDatUltimoRegEnviado, P013N3_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Batch size requested by the caller.
		/// </summary>
		private short AV12QntdEnviadaPar ;
		/// <summary>
		/// Rows added to the current batch since the last send.
		/// </summary>
		private short AV14QntdEnviada ;
		private short A1123CadMndTipDoc ;
		private short AV19ErrorCode ;
		private short GXT13N3 ;
		private short A1887MigDatosMigracion ;
		private long AV9MigSec ;
		/// <summary>
		/// Code of the last row read, and the checkpoint value that S111 writes.
		/// </summary>
		private long AV22CadMndCodigo ;
		private long A1121CadMndCodigo ;
		private long A1879MigSec ;
		private string AV8MigRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A1126CadMndCodPais ;
		private bool AV24isNotEmpty ;
		private bool n1124CadMndTipDocDsc ;
		private bool n1126CadMndCodPais ;
		/// <summary>
		/// True once an SDT has been started for the current batch.
		/// </summary>
		private bool AV13isFirst ;
		/// <summary>
		/// Set by S111 when the send fails; executePrivate checks it after each call.
		/// </summary>
		private bool returnInSub ;
		private bool AV18isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV15XMLenvio ;
		private string AV23MigDatUltimoRegEnviado ;
		private string A1122CadMndRazSocial ;
		private string A1124CadMndTipDocDsc ;
		private string A1125CadMndNroDocumento ;
		private string AV20ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P013N2_A1121CadMndCodigo ;
		private string[] P013N2_A156EmpRuc ;
		private string[] P013N2_A1122CadMndRazSocial ;
		private short[] P013N2_A1123CadMndTipDoc ;
		private string[] P013N2_A1124CadMndTipDocDsc ;
		private bool[] P013N2_n1124CadMndTipDocDsc ;
		private string[] P013N2_A1125CadMndNroDocumento ;
		private string[] P013N2_A1126CadMndCodPais ;
		private bool[] P013N2_n1126CadMndCodPais ;
		private short[] P013N3_A1887MigDatosMigracion ;
		private long[] P013N3_A1879MigSec ;
		private string[] P013N3_A1901MigDatUltimoRegEnviado ;
		private bool[] P013N3_n1901MigDatUltimoRegEnviado ;
		private bool aP4_isSucesso ;
		private bool aP5_isNotEmpty ;
		private SdtSDTMigracionDatosMandantes AV10SDTMigracionDatosMandantes ;
		private SdtSDTMigracionDatosMandantes_DatosMandanteItem AV11SDTMigracionDatosMandantes_DatosMandante ;
	}

}
