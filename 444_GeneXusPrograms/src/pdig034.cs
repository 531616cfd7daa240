/*
 * Takes an input structure that names a document item by company, type, series, number and item
 * sequence, and looks up that item. For each of four child sequence numbers that is non-zero, it
 * runs a matching parameterized cursor for the item and flags the related item table in the smart
 * cache as updated. executePrivate copies the keys out of the input and calls S111, which does the
 * lookup. An exception or a missing item is turned into the Retorno string through pnuc037 and
 * recorded through plog001, while a successful run leaves Retorno as "". cleanup commits the data
 * stores before it closes connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pdig034 : GXProcedure
	{
		public pdig034( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pdig034( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtSDTDIG034Entrada aP0_SDTDIG034Entrada ,
                           out string aP1_Retorno )
		{
			this.AV28SDTDIG034Entrada = aP0_SDTDIG034Entrada;
			this.AV15Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		public string executeUdp( SdtSDTDIG034Entrada aP0_SDTDIG034Entrada )
		{
			this.AV28SDTDIG034Entrada = aP0_SDTDIG034Entrada;
			this.AV15Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV15Retorno;
			return AV15Retorno ;
		}

		public void executeSubmit( SdtSDTDIG034Entrada aP0_SDTDIG034Entrada ,
                                 out string aP1_Retorno )
		{
			pdig034 objpdig034;
			objpdig034 = new pdig034();
			objpdig034.AV28SDTDIG034Entrada = aP0_SDTDIG034Entrada;
			objpdig034.AV15Retorno = "" ;
			objpdig034.context.SetSubmitInitialConfig(context);
			objpdig034.initialize();
			// The queued instance receives the input and does the work, so the out value is copied
			// from this instance's Retorno, not from the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdig034);
			aP1_Retorno=this.AV15Retorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig034)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate()
		{
			new pnuc041(context ).execute( ) ;
			try
			{
				// These four keys are kept in fields so that both error paths can pass them to
				// plog001.
				AV11EmpCodigo = AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Empcodigo ;
				AV10CFETipo = AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfetipo ;
				AV9CFESerie = AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeserie ;
				AV8CFENumero = AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfenumero ;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// An exception from reading the input or from S111 is formatted by pnuc037 with
				// code 3 into Retorno, then logged with code 101 under this program's name.
				// Execution then falls through to cleanup.
				AV12ErrorDsc = e.Message ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc,  (short)(3),  "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV31Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			AV18CFEIteSeq = AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteseq ;
			// The flag stays 0 unless cursor 0 returns a row, and the check after the loop uses it
			// to detect a missing item.
			AV32GXLvl44 = 0;
			/* Using cursor P007W2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero, AV18CFEIteSeq});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A78CFEIteSeq = P007W2_A78CFEIteSeq[0] ;
				A28CFENumero = P007W2_A28CFENumero[0] ;
				A27CFESerie = P007W2_A27CFESerie[0] ;
				A26CFEtipo = P007W2_A26CFEtipo[0] ;
				A1EmpCodigo = P007W2_A1EmpCodigo[0] ;
				AV32GXLvl44 = 1;
				// A zero sequence skips that child. For example, a Cfeitecodseq of 0 skips cursor
				// 1, while 5 runs cursor 1 with the found item's five key values followed by 5.
				// The other three checks follow the same pattern.
				if ( ! ( 0 == AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq ) )
				{
					pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq});
					pr_default.close(1);
					// The cache key is flagged only after cursor 1 has run, so a skipped child
					// leaves its cache entry untouched.
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
				}
				if ( ! ( 0 == AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq ) )
				{
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
				}
				if ( ! ( 0 == AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq ) )
				{
					pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
				}
				if ( ! ( 0 == AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq ) )
				{
					pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, AV28SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
				}
				// Only the first matching row is processed.
				break;
			}
			pr_default.close(0);
			// No item matched the keys. pcfe025 supplies the description for code 901, pnuc037
			// formats it into Retorno with code 3, and plog001 records the event with code 901.
			if ( AV32GXLvl44 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc,  (short)(3),  "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV31Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// The commit runs before connections are closed, so work from cursors 1 to 4 is
			// committed on both the success path and the error paths.
			context.CommitDataStores("pdig034",pr_default);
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

		public override void initialize( )
		{
			AV9CFESerie = "" ;
			AV12ErrorDsc = "" ;
			AV31Pgmname = "" ;
			scmdbuf = "" ;
			P007W2_A78CFEIteSeq = new short[1] ;
			P007W2_A28CFENumero = new int[1] ;
			P007W2_A27CFESerie = new string[] {""} ;
			P007W2_A26CFEtipo = new short[1] ;
			P007W2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "" ;
			GXt_char1 = "" ;
			// Only cursor 0 has result buffers, in the order getResults fills them. Cursors 1 to 4
			// get empty lists, so nothing is read back from them.
			pr_default = new DataStoreProvider(context, new pdig034__default(),
				new Object[][] {
					new Object[] {
					P007W2_A78CFEIteSeq, P007W2_A28CFENumero, P007W2_A27CFESerie, P007W2_A26CFEtipo, P007W2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to plog001 to identify the source of each logged error.
			AV31Pgmname = "PDIG034";
			/* GeneXus formulas. */
			AV31Pgmname = "PDIG034";
			context.Gx_err = 0;
		}

		private short AV10CFETipo ;
		private short AV18CFEIteSeq ;
		/// <summary>
		/// Set to 1 when cursor 0 finds the item, and left at 0 otherwise.
		/// </summary>
		private short AV32GXLvl44 ;
		private short A78CFEIteSeq ;
		private short A26CFEtipo ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private string AV31Pgmname ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private bool returnInSub;
		private string AV15Retorno ;
		private string AV9CFESerie ;
		private string AV12ErrorDsc ;
		private string A27CFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P007W2_A78CFEIteSeq ;
		private int[] P007W2_A28CFENumero ;
		private string[] P007W2_A27CFESerie ;
		private short[] P007W2_A26CFEtipo ;
		private long[] P007W2_A1EmpCodigo ;
		private string aP1_Retorno ;
		private SdtSDTDIG034Entrada AV28SDTDIG034Entrada ;
	}

}
