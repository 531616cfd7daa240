/*
 * Registers a partner from an SDT request and returns a response with a code and a message.
 * ExecutePrivate runs four subroutines in order: validation (S111), lookup of each commercial
 * model's number (S121), derivation of the partner key and its second key (S131), and the inserts
 * (S141, which calls S151). Validation and lookup can set returnInSub to stop the run after
 * building a 400 response. When all steps pass, the response is rebuilt with code 200 and the new
 * partner's data. The shared returnInSub flag and the A-prefixed fields carry state between
 * subroutines, and cleanup commits the inserts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class pnuc731 : GXProcedure
	{
		private SdtSDT_Cad_Socio AV8SDT_Cad_Socio ;
		private SdtSDT_Cad_Socio_Retorno AV12SDT_Cad_Socio_Retorno ;
		/// <summary>
		/// Set to 1 when the model lookup in S121 finds a row for the current sigla.
		/// </summary>
		short AV20GXLvl55 ;
		private long AV13SocSequencial ;
		private string AV14SocClaveSocio ;
		private string AV15SocClaveWL ;
		private string AV16errorDsc ;
		private SdtSDT_Cad_Socio_Socio_ModComercialItem AV9SDT_Cad_Socio_ModComercial ;
		/// <summary>
		/// 1-based loop index over the model collection in S121; AV21GXV2 plays the same role in
		/// S151.
		/// </summary>
		private int AV19GXV1 ;
		private int GX_INS202 ;
		private int AV21GXV2 ;
		private int GX_INS203 ;
		private string A1576SocRUC ;
		private long A1574SocSequencial ;
		private long AV10ModComSequencial ;
		private string A1571ModComSigla ;
		private long A1568ModComSequencial ;
		private long GXt_int2 ;
		private string GXt_char1 ;
		private string A1577SocRazaoSocial ;
		private string A1578SocEmail ;
		private bool n1578SocEmail ;
		private string A1575SocClaveSocio ;
		private string A2136SocClaveWL ;
		private bool n2136SocClaveWL ;
		private string A1579SocAtivo ;
		private short A1776SocModComOrigem ;
		private bool AV11isError ;
		/// <summary>
		/// Set by a subroutine to tell ExecutePrivate to stop and keep the error response that
		/// subroutine built.
		/// </summary>
		private bool returnInSub ;
		private string Gx_emsg ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01KS2_A1576SocRUC ;
		private long[] P01KS2_A1574SocSequencial ;
		private string[] P01KS3_A1571ModComSigla ;
		private long[] P01KS3_A1568ModComSequencial ;
		private SdtSDT_Cad_Socio_Retorno aP1_SDT_Cad_Socio_Retorno ;

		public pnuc731( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc731( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDT_Cad_Socio aP0_SDT_Cad_Socio ,
                           out SdtSDT_Cad_Socio_Retorno aP1_SDT_Cad_Socio_Retorno )
		{
			this.AV8SDT_Cad_Socio = aP0_SDT_Cad_Socio;
			this.AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDT_Cad_Socio_Retorno=this.AV12SDT_Cad_Socio_Retorno;
		}

		public SdtSDT_Cad_Socio_Retorno executeUdp( SdtSDT_Cad_Socio aP0_SDT_Cad_Socio )
		{
			execute(aP0_SDT_Cad_Socio, out aP1_SDT_Cad_Socio_Retorno);
			return AV12SDT_Cad_Socio_Retorno ;
		}

		public void executeSubmit( SdtSDT_Cad_Socio aP0_SDT_Cad_Socio ,
                                 out SdtSDT_Cad_Socio_Retorno aP1_SDT_Cad_Socio_Retorno )
		{
			this.AV8SDT_Cad_Socio = aP0_SDT_Cad_Socio;
			this.AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context) ;
			SubmitImpl();
			aP1_SDT_Cad_Socio_Retorno=this.AV12SDT_Cad_Socio_Retorno;
		}

		/// <summary>
		/// A subroutine cannot end the procedure itself, so a check follows each call; cleanup
		/// still commits and closes before every early return.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// The response is built from scratch here. RUT and company name are copied from the
			// request as given, while S141 stored trimmed copies.
			AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context);
			AV12SDT_Cad_Socio_Retorno.gxTpr_Codigoretorno = 200;
			AV12SDT_Cad_Socio_Retorno.gxTpr_Mensagemretorno = "Parceiro cadastrado com sucesso.";
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socsequencial = AV13SocSequencial;
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socrut = AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrut;
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socrazaosocial = AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrazaosocial;
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socativo = "A";
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socclavesocio = AV14SocClaveSocio;
			AV12SDT_Cad_Socio_Retorno.gxTpr_Dadossocio.gxTpr_Socclavewl = AV15SocClaveWL;
			cleanup();
		}

		/// <summary>
		/// The field checks are nested, so only the first failure is reported, in this order: RUT,
		/// company name, BMS Core client id, billing account id, then model count.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV16errorDsc = "";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrut)) )
			{
				AV16errorDsc = "Campo RUT nao pode estar vazio.";
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrazaosocial)) )
				{
					AV16errorDsc = "Campo Razao Social nao pode estar vazio.";
				}
				else
				{
					if ( 0 == AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socclienteidbmscore )
					{
						AV16errorDsc = "Campo Id do Cliente do BMS Core nao pode estar vazio.";
					}
					else
					{
						if ( 0 == AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Soccontafaturamentoidbmscore )
						{
							AV16errorDsc = "Campo Id da Conta de Faturamento do BMS Core nao pode estar vazio.";
						}
						else
						{
							if ( 0 == AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Modcomercial.Count )
							{
								AV16errorDsc = "Pelo menos 1 modelo comercial deve ser preenchido.";
							}
						}
					}
				}
			}
			/* Using cursor P01KS2 */
			pr_default.execute(0, new Object[] {AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrut});
			// The RUT lookup runs even when a field check failed, and a match replaces that
			// message. For example, a blank company name with an RUT already on file reports only
			// the RUT. The break stops after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1576SocRUC = P01KS2_A1576SocRUC[0];
				A1574SocSequencial = P01KS2_A1574SocSequencial[0];
				AV16errorDsc = "RUT ja esta cadastrado para um parceiro.";
				break;
			}
			pr_default.close(0);
			// Any message, whether from a field check or the RUT lookup, becomes a 400 response
			// with the text wrapped in the fixed failure sentence.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16errorDsc)) )
			{
				AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context);
				AV12SDT_Cad_Socio_Retorno.gxTpr_Codigoretorno = 400;
				AV12SDT_Cad_Socio_Retorno.gxTpr_Mensagemretorno = "Falha ao cadastrar o parceiro. Erro [ " + StringUtil.Trim( AV16errorDsc) + " ].";
				returnInSub = true;
			}
		}

		/// <summary>
		/// Resolves each requested model by its sigla and stores the number found on the item, so
		/// S151 can insert the link later.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV11isError = false;
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Modcomercial.Count )
			{
				AV9SDT_Cad_Socio_ModComercial = ((SdtSDT_Cad_Socio_Socio_ModComercialItem)AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Modcomercial.Item(AV19GXV1));
				AV10ModComSequencial = 0;
				AV20GXLvl55 = 0;
				/* Using cursor P01KS3 */
				pr_default.execute(1, new Object[] {AV9SDT_Cad_Socio_ModComercial.gxTpr_Modcomsigla});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1571ModComSigla = P01KS3_A1571ModComSigla[0];
					A1568ModComSequencial = P01KS3_A1568ModComSequencial[0];
					AV20GXLvl55 = 1;
					AV10ModComSequencial = A1568ModComSequencial;
					break;
				}
				pr_default.close(1);
				// No row means the sigla is unknown. isError is never reset inside the loop, but
				// the return below ends the loop at the first error.
				if ( AV20GXLvl55 == 0 )
				{
					AV11isError = true;
				}
				if ( ! AV11isError )
				{
					// S151 reads this value back from the same collection item when it inserts the
					// links.
					AV9SDT_Cad_Socio_ModComercial.gxTpr_Modcomsequencial = AV10ModComSequencial;
				}
				else
				{
					AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context);
					AV12SDT_Cad_Socio_Retorno.gxTpr_Codigoretorno = 400;
					AV12SDT_Cad_Socio_Retorno.gxTpr_Mensagemretorno = "Modelo Comercial [ " + StringUtil.Trim( AV9SDT_Cad_Socio_ModComercial.gxTpr_Modcomsigla) + " ] nao existe. Modelos Aceitos [ LIC, TRF, TAR].";
					returnInSub = true;
					return  ;
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
		}

		/// <summary>
		/// Derives the partner key from the RUT through pnuc656, then passes it to pnuc660 for the
		/// second key. This subroutine never sets returnInSub, so a blank second key from pnuc660
		/// is stored as it is.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			GXt_char1 = AV14SocClaveSocio;
			new pnuc656(context ).execute( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrut, out  GXt_char1) ;
			AV14SocClaveSocio = GXt_char1;
			GXt_char1 = AV15SocClaveWL;
			new pnuc660(context ).execute( AV14SocClaveSocio, out  GXt_char1) ;
			AV15SocClaveWL = GXt_char1;
		}

		protected void S141( )
		{
			returnInSub = false;
			GXt_int2 = AV13SocSequencial;
			// Draws the next partner number from pnuc095's counter for table TNUC035 with an empty
			// sequence key; pnuc095 runs with this procedure's context.
			new pnuc095(context ).execute( "TNUC035", "", out  GXt_int2) ;
			AV13SocSequencial = GXt_int2;
			A1574SocSequencial = AV13SocSequencial;
			A1576SocRUC = StringUtil.Trim( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrut);
			A1577SocRazaoSocial = StringUtil.Trim( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socrazaosocial);
			A1578SocEmail = StringUtil.Trim( AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Socemail);
			// False marks email and the second key as present rather than null when they are
			// passed to the insert.
			n1578SocEmail = false;
			A1575SocClaveSocio = StringUtil.Trim( AV14SocClaveSocio);
			A2136SocClaveWL = StringUtil.Trim( AV15SocClaveWL);
			n2136SocClaveWL = false;
			A1579SocAtivo = "A";
			/* Using cursor P01KS4 */
			pr_default.execute(2, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo, n2136SocClaveWL, A2136SocClaveWL});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC035") ;
			// Status 1 is treated as a failed insert. S141 calls itself, draws a new number from
			// pnuc095 and tries again until an insert succeeds. That inner call runs S151 itself,
			// so this frame returns without calling it.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				S141 ();
				return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			S151 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Inserts one link row for each model, pairing the partner number with the model number
		/// resolved in S121 and the item's origin.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			AV21GXV2 = 1;
			while ( AV21GXV2 <= AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Modcomercial.Count )
			{
				AV9SDT_Cad_Socio_ModComercial = ((SdtSDT_Cad_Socio_Socio_ModComercialItem)AV8SDT_Cad_Socio.gxTpr_Socio.gxTpr_Modcomercial.Item(AV21GXV2));
				A1574SocSequencial = AV13SocSequencial;
				A1568ModComSequencial = AV9SDT_Cad_Socio_ModComercial.gxTpr_Modcomsequencial;
				A1776SocModComOrigem = AV9SDT_Cad_Socio_ModComercial.gxTpr_Modcomorigem;
				/* Using cursor P01KS5 */
				pr_default.execute(3, new Object[] {A1574SocSequencial, A1568ModComSequencial, A1776SocModComOrigem});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
				// A failed link insert only sets Gx_err and the message; the loop continues with
				// the next model.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV21GXV2 = (int)(AV21GXV2+1);
			}
		}

		public override void cleanup( )
		{
			// Commits on every exit path, including the early returns after a 400 response.
			this.context.CommitDataStores("pnuc731",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12SDT_Cad_Socio_Retorno = new SdtSDT_Cad_Socio_Retorno(context);
			AV14SocClaveSocio = "";
			AV15SocClaveWL = "";
			AV16errorDsc = "";
			P01KS2_A1576SocRUC = new string[] {""} ;
			P01KS2_A1574SocSequencial = new long[1] ;
			A1576SocRUC = "";
			AV9SDT_Cad_Socio_ModComercial = new SdtSDT_Cad_Socio_Socio_ModComercialItem(context);
			P01KS3_A1571ModComSigla = new string[] {""} ;
			P01KS3_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			GXt_char1 = "";
			A1577SocRazaoSocial = "";
			A1578SocEmail = "";
			A1575SocClaveSocio = "";
			A2136SocClaveWL = "";
			A1579SocAtivo = "";
			Gx_emsg = "";
			// Cursors 0 and 1 are the RUT and model lookups and have result buffers; cursors 2 and
			// 3 are the partner and link inserts, which return no rows.
			pr_default = new DataStoreProvider(context, new pnuc731__default(),
				new Object[][] {
					new Object[] {
					P01KS2_A1576SocRUC, P01KS2_A1574SocSequencial
					}
					, new Object[] {
					P01KS3_A1571ModComSigla, P01KS3_A1568ModComSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

}
