/*
 * Decrypts the input string with a key obtained from pnuc005, splits the plain text on '#', and
 * loads the first seven pieces into a new SdtDadosRelevantes. The caller receives that object
 * through an out parameter or as the return value. Every entry point first sets the input and a
 * fresh result object, then calls initialize and only then executePrivate. The order matters
 * because initialize creates the 30-slot array that the parser writes into.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class plic006 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public plic006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public plic006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_EmpNfeDadRelevantes ,
                           out SdtDadosRelevantes aP1_DadosRelevantes )
		{
			this.AV8EmpNfeDadRelevantes = aP0_EmpNfeDadRelevantes;
			this.AV9DadosRelevantes = new SdtDadosRelevantes(context) ;
			initialize();
			executePrivate();
			aP1_DadosRelevantes=this.AV9DadosRelevantes;
		}

		public SdtDadosRelevantes executeUdp( string aP0_EmpNfeDadRelevantes )
		{
			this.AV8EmpNfeDadRelevantes = aP0_EmpNfeDadRelevantes;
			this.AV9DadosRelevantes = new SdtDadosRelevantes(context) ;
			initialize();
			executePrivate();
			aP1_DadosRelevantes=this.AV9DadosRelevantes;
			return AV9DadosRelevantes ;
		}

		/// <summary>
		/// Queues the parsing on a pool thread, using a separate instance whose context copies this
		/// one's submit settings. The method returns before parsing finishes, and the out value
		/// comes from this instance's field, not from the queued copy.
		/// </summary>
		public void executeSubmit( string aP0_EmpNfeDadRelevantes ,
                                   out SdtDadosRelevantes aP1_DadosRelevantes )
		{
			plic006 objplic006;
			objplic006 = new plic006();
			objplic006.AV8EmpNfeDadRelevantes = aP0_EmpNfeDadRelevantes;
			objplic006.AV9DadosRelevantes = new SdtDadosRelevantes(context) ;
			objplic006.context.SetSubmitInitialConfig(context);
			objplic006.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objplic006);
			aP1_DadosRelevantes=this.AV9DadosRelevantes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ChaveSistema;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV11ChaveSistema = GXt_char1;
			// Only text followed by a '#' becomes a field, so anything after the last '#' in the
			// decrypted text is ignored.
			AV10StringDados = Decrypt64( AV8EmpNfeDadRelevantes, AV11ChaveSistema);
			AV12PosIni = 1;
			AV13I = 1;
			while ( (true) )
			{
				// Positions are 1-based. For "7#AB#", the first pass finds '#' at 2 and stores "7"
				// (length 1). The second pass finds '#' at 5 and stores "AB" (from 3, length 2).
				// The third search, starting at 6, returns 0 and ends the loop.
				AV15Pos = (short)(StringUtil.StringSearch( AV10StringDados, "#", AV12PosIni));
				if ( (0==AV15Pos) )
				{
					if (true) break;
				}
				AV14Tam = (int)(AV15Pos-AV12PosIni);
				AV16ArrayValores[AV13I-1] = StringUtil.Substring( AV10StringDados, AV12PosIni, AV14Tam);
				AV12PosIni = (short)(AV15Pos+1);
				AV13I = (short)(AV13I+1);
			}
			AV9DadosRelevantes.gxTpr_Productid = (short)(NumberUtil.Val( AV16ArrayValores[1-1], "."));
			// Field 2 packs two values. For "1234567890120007", the first 12 characters
			// "123456789012" become the Cnpj, and characters 13 to 16, "0007", convert to
			// Coddgisucursal 7.
			AV9DadosRelevantes.gxTpr_Cnpj = StringUtil.Substring( AV16ArrayValores[2-1], 1, 12);
			AV9DadosRelevantes.gxTpr_Coddgisucursal = (short)(NumberUtil.Val( StringUtil.Substring( AV16ArrayValores[2-1], 13, 4), "."));
			AV9DadosRelevantes.gxTpr_Requestdate = context.localUtil.CToD( AV16ArrayValores[3-1], 2);
			AV9DadosRelevantes.gxTpr_Lastdate = context.localUtil.CToD( AV16ArrayValores[4-1], 2);
			AV9DadosRelevantes.gxTpr_Partnerid = AV16ArrayValores[5-1];
			AV9DadosRelevantes.gxTpr_Personname = AV16ArrayValores[6-1];
			AV9DadosRelevantes.gxTpr_Personemail = AV16ArrayValores[7-1];
			cleanup();
		}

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

		public override void initialize( )
		{
			AV11ChaveSistema = "";
			GXt_char1 = "";
			AV10StringDados = "";
			// Fills all 30 slots with empty strings, so any field the input lacks reads as empty
			// rather than null.
			AV16ArrayValores = new string[30] ;
			GX_I = 1;
			while ( GX_I <= 30 )
			{
				AV16ArrayValores[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			context.Gx_err = 0;
		}

		private short AV12PosIni ;
		private short AV13I ;
		private short AV15Pos ;
		private int AV14Tam ;
		private int GX_I ;
		private string GXt_char1 ;
		private string AV8EmpNfeDadRelevantes ;
		private string AV11ChaveSistema ;
		private string AV10StringDados ;
		private string[] AV16ArrayValores ;
		private SdtDadosRelevantes aP1_DadosRelevantes ;
		private SdtDadosRelevantes AV9DadosRelevantes ;
	}

}
