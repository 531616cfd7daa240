/*
 * Validates a CFE template sent in an SdtSDT_Modelo_CFE and writes its type, nickname and content
 * over the stored row with the same company RUC and template code. execute copies the request into
 * fields, and initialize builds the data store provider with one-row result buffers.
 * ExecutePrivate then runs its steps in order: required keys, required data, a nickname clash
 * check, and finally the update. Every exit goes through cleanup; the result comes back as a
 * success flag and an error text, which holds the full exception when a database step throws.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Changes a company's invoice template (TNUC044), on its cursors (pnuc504__default): the same checks as the insert
	/// (pnuc503), a nickname of another template of the same type is refused, and the row of the company and code is
	/// updated with the type, the nickname (tidied by pnuc399) and the content.
	/// </summary>
	public class pnuc504 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pnuc504( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, so cleanup leaves its
		/// connections open.
		/// </summary>
		public pnuc504( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs start as false and empty. initialize must run before ExecutePrivate because
		/// it creates pr_default and the buffers the cursors fill.
		/// </summary>
		public void execute( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
							 out bool aP1_isSucesso ,
							 out string aP2_ErrorDsc )
		{
			this.AV15SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10isSucesso = false;
			try
			{
				AV8EmpRuc = AV15SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Empruc;
				AV12ModCFECod = AV15SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Modcfecod;
				AV14ModCFETipo = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfetipo;
				AV11ModCFEApodo = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfeapodo;
				AV13ModCFEDatos = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfedatos;
				// RTrim makes a RUC of only spaces count as missing, and a code of 0 counts as no
				// code.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc )) || ( 0 == AV12ModCFECod ) )
				{
					AV9ErrorDsc = "¡Faltan datos obligatorios!" ;
					cleanup();
					if (true) return;
				}
				if ( (0==AV14ModCFETipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV11ModCFEApodo )) || String.IsNullOrEmpty(StringUtil.RTrim( AV13ModCFEDatos )) )
				{
					AV9ErrorDsc = "¡Es obligatorio informar el Tipo de CFE, el Apodo de la Plantilla y su contenido!" ;
					cleanup();
					if (true) return;
				}
				/* 'VERIFICAR REGISTROS EXISTENTES' Routine */
				AV17isApodoExiste = false;
				/* Using cursor P01622 */
				pr_default.execute(0, new Object[] {AV8EmpRuc, AV11ModCFEApodo, AV14ModCFETipo});
				// Walks the rows the cursor returns for this RUC, nickname and type. A row
				// carrying this template's own code is passed over, so a template that keeps its
				// own nickname passes. Example: template 5 sent with a nickname that row 8 already
				// has sets the flag and stops at once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					if ( P01622_A1922ModCFECod[0] != AV12ModCFECod )
					{
						AV17isApodoExiste = true;
						break;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( AV17isApodoExiste )
				{
					AV9ErrorDsc = "¡Apodo ya utilizado en otra plantilla!" ;
					cleanup();
					if (true) return;
				}
				// The nickname is tidied by pnuc399 only after the clash check, and the tidied
				// text is what gets stored.
				GXt_char2 = AV11ModCFEApodo;
				new GeneXus.Programs.pnuc399(context ).execute(  AV11ModCFEApodo,  true,  false,  false,  true,  false,  false,  "", out  GXt_char2) ;
				AV11ModCFEApodo = GXt_char2;
				AV18isRegistroEncontrado = false;
				/* Using cursor P01623 */
				pr_default.execute(1, new Object[] {AV8EmpRuc, AV12ModCFECod});
				// At most one row is handled: the update uses the RUC and code read from that row,
				// and break ends the loop after it.
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV18isRegistroEncontrado = true;
					/* Using cursor P01624 */
					pr_default.execute(2, new Object[] {AV14ModCFETipo, AV11ModCFEApodo, AV13ModCFEDatos, P01623_A156EmpRuc[0], P01623_A1922ModCFECod[0]});
					pr_default.close(2);
					// Tells the smart cache that TNUC044 changed.
					pr_default.SmartCacheProvider.SetUpdated("TNUC044");
					break;
				}
				pr_default.close(1);
				// No row for the RUC and code means nothing was written, so the call fails with
				// this text.
				if ( ! AV18isRegistroEncontrado )
				{
					AV9ErrorDsc = "¡Registro no encontrado!" ;
					cleanup();
					if (true) return;
				}
			}
			catch (Exception ex)
			{
				// Rolls back before cleanup, so the commit in cleanup finds nothing from this call
				// to keep.
				this.context.RollbackDataStores("pnuc504",pr_default);
				AV9ErrorDsc = ex.ToString() ;
				cleanup();
				return  ;
			}
			AV10isSucesso = true;
			cleanup();
		}

		public override void cleanup( )
		{
			// Runs on every path, after the rollback too. The early returns all happen before any
			// write, so the commit only keeps the update.
			context.CommitDataStores("pnuc504",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ErrorDsc = "";
			AV8EmpRuc = "";
			AV11ModCFEApodo = "";
			AV13ModCFEDatos = "";
			GXt_char2 = "";
			P01622_A1924ModCFEApodo = new string[] {""} ;
			P01622_A1923ModCFETipo = new short[1] ;
			P01622_A156EmpRuc = new string[] {""} ;
			P01622_A1922ModCFECod = new long[1] ;
			P01623_A1922ModCFECod = new long[1] ;
			P01623_A156EmpRuc = new string[] {""} ;
			P01623_A1923ModCFETipo = new short[1] ;
			P01623_A1924ModCFEApodo = new string[] {""} ;
			P01623_A1925ModCFEDatos = new string[] {""} ;
			// Each inner array lists the buffers one cursor fills, in its column order: cursor 0
			// for the clash check and cursor 1 for the row lookup. The last two return no rows, so
			// their arrays are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc504__default(),
				new Object[][] {
					new Object[] {
					P01622_A1924ModCFEApodo, P01622_A1923ModCFETipo, P01622_A156EmpRuc, P01622_A1922ModCFECod
					}
					, new Object[] {
					P01623_A1922ModCFECod, P01623_A156EmpRuc, P01623_A1923ModCFETipo, P01623_A1924ModCFEApodo, P01623_A1925ModCFEDatos
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV14ModCFETipo ;
		private long AV12ModCFECod ;
		private string AV8EmpRuc ;
		private string GXt_char2 ;
		private bool AV10isSucesso ;
		private bool AV17isApodoExiste ;
		private bool AV18isRegistroEncontrado ;
		private string AV9ErrorDsc ;
		private string AV11ModCFEApodo ;
		private string AV13ModCFEDatos ;
		private IDataStoreProvider pr_default ;
		private string[] P01622_A1924ModCFEApodo ;
		private short[] P01622_A1923ModCFETipo ;
		private string[] P01622_A156EmpRuc ;
		private long[] P01622_A1922ModCFECod ;
		private long[] P01623_A1922ModCFECod ;
		private string[] P01623_A156EmpRuc ;
		private short[] P01623_A1923ModCFETipo ;
		private string[] P01623_A1924ModCFEApodo ;
		private string[] P01623_A1925ModCFEDatos ;
		private SdtSDT_Modelo_CFE AV15SDT_Modelo_CFE ;
	}

}
