/*
 * Records the result of sending one CFE into a caller-supplied return structure. ExecutePrivate
 * scans the structure's ListaCFE collection for the first entry with the same type and series that
 * also matches either the CFE number or, when the number is zero, the reference number. If an
 * entry matches, it is updated in place. Otherwise a new entry is built with those keys and
 * appended. Both paths use S111 on the current entry: it sets the status, fills the message code
 * and description from pnuc036 for that status, and adds an error item when an error code is
 * given.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pcfe015 : GXProcedure
	{
		/// <summary>
		/// Used for a standalone run: it creates its own context and loads the data stores, and
		/// IsMain = true makes cleanup close the connections.
		/// </summary>
		public pcfe015( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain =
		/// false leaves the connections open at cleanup.
		/// </summary>
		public pcfe015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into the AV fields, resets the working fields through initialize,
		/// runs ExecutePrivate against AV8SDTEnvioCFERetorno, and then hands that object back
		/// through the ref parameter.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 long aP4_CFENumReferencia ,
							 short aP5_CFEStatus ,
							 short aP6_ErrorCode ,
							 string aP7_ErroDsc ,
							 ref SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno )
		{
			this.AV21EmpCodigo = aP0_EmpCodigo;
			this.AV14CFETipo = aP1_CFETipo;
			this.AV12CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV24CFENumReferencia = aP4_CFENumReferencia;
			this.AV13CFEStatus = aP5_CFEStatus;
			this.AV16ErrorCode = aP6_ErrorCode;
			this.AV17ErroDsc = aP7_ErroDsc;
			this.AV8SDTEnvioCFERetorno = aP8_SDTEnvioCFERetorno;
			initialize();
			ExecutePrivate();
			aP8_SDTEnvioCFERetorno=this.AV8SDTEnvioCFERetorno;
		}

		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
												 short aP1_CFETipo ,
												 string aP2_CFESerie ,
												 int aP3_CFENumero ,
												 long aP4_CFENumReferencia ,
												 short aP5_CFEStatus ,
												 short aP6_ErrorCode ,
												 string aP7_ErroDsc )
		{
			// This passes the aP8_SDTEnvioCFERetorno field, set here to a new empty list,
			// and returns the resulting list.
			aP8_SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_CFENumReferencia, aP5_CFEStatus, aP6_ErrorCode, aP7_ErroDsc, ref aP8_SDTEnvioCFERetorno);
			return AV8SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Copies the arguments like execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   long aP4_CFENumReferencia ,
								   short aP5_CFEStatus ,
								   short aP6_ErrorCode ,
								   string aP7_ErroDsc ,
								   ref SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno )
		{
			this.AV21EmpCodigo = aP0_EmpCodigo;
			this.AV14CFETipo = aP1_CFETipo;
			this.AV12CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV24CFENumReferencia = aP4_CFENumReferencia;
			this.AV13CFEStatus = aP5_CFEStatus;
			this.AV16ErrorCode = aP6_ErrorCode;
			this.AV17ErroDsc = aP7_ErroDsc;
			this.AV8SDTEnvioCFERetorno = aP8_SDTEnvioCFERetorno;
			SubmitImpl();
			aP8_SDTEnvioCFERetorno=this.AV8SDTEnvioCFERetorno;
		}

		protected override void ExecutePrivate( )
		{
			// "N" means no matching entry was found yet; it becomes "S" once one is updated.
			AV18Achou = "N";
			AV25GXV1 = 1;
			// GeneXus collections are 1-based here, so the index runs from 1 to Count inclusive.
			while ( AV25GXV1 <= AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
			{
				AV10SDTEnvioCFERetorno_ListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV25GXV1));
				// Example: with number 0 and reference 0 no entry can match, so a new entry is
				// always appended; with number 0 and reference 57, only an entry whose
				// Cfenumreferencia is 57 matches.
				if ( ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfetipo == AV14CFETipo ) && ( StringUtil.StrCmp(AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfeserie, AV12CFESerie) == 0 ) && ( ( AV11CFENumero != 0 ) && ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenro == AV11CFENumero ) || ( AV11CFENumero == 0 ) && ( 0 != AV24CFENumReferencia ) && ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenumreferencia == AV24CFENumReferencia ) ) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV18Achou = "S";
					// Only the first match is updated; any later entry with the same keys is left
					// untouched.
					if (true) break;
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			if ( StringUtil.StrCmp(AV18Achou, "N") == 0 )
			{
				AV10SDTEnvioCFERetorno_ListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
				AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfetipo = AV14CFETipo;
				AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfeserie = AV12CFESerie;
				AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenro = AV11CFENumero;
				AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenumreferencia = AV24CFENumReferencia;
				// S111 must run before Add so that the appended entry already carries its status,
				// message and error.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV10SDTEnvioCFERetorno_ListaCFE, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Works on AV10SDTEnvioCFERetorno_ListaCFE, so the caller must point that field at the
		/// target entry first.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfestatus = AV13CFEStatus;
			// The temporaries are seeded with the current values and then overwritten through the
			// out parameters of pnuc036.
			GXt_int1 = AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgcod;
			GXt_char2 = AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgdsc;
			new GeneXus.Programs.pnuc036(context ).execute(  AV13CFEStatus, out  GXt_int1, out  GXt_char2) ;
			AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgcod = GXt_int1;
			AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgdsc = GXt_char2;
			// Each call appends a new error item, so repeated calls for the same CFE with a
			// non-zero code accumulate errors.
			if ( 0 != AV16ErrorCode )
			{
				AV15SDTEnvioCFERetorno_ListaCFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
				AV15SDTEnvioCFERetorno_ListaCFE_Erro.gxTpr_Cfeerrcod = AV16ErrorCode;
				AV15SDTEnvioCFERetorno_ListaCFE_Erro.gxTpr_Cfeerrdesc = AV17ErroDsc;
				AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Erros.Add(AV15SDTEnvioCFERetorno_ListaCFE_Erro, 0);
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs before each execute so that values from a previous run do not carry over.
		/// </summary>
		public override void initialize( )
		{
			AV18Achou = "";
			AV10SDTEnvioCFERetorno_ListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
			GXt_char2 = "";
			AV15SDTEnvioCFERetorno_ListaCFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
		}

		private short AV14CFETipo ;
		private short AV13CFEStatus ;
		private short AV16ErrorCode ;
		private short GXt_int1 ;
		private int AV11CFENumero ;
		private int AV25GXV1 ;
		private long AV21EmpCodigo ;
		private long AV24CFENumReferencia ;
		private string GXt_char2 ;
		private bool returnInSub ;
		private string AV12CFESerie ;
		private string AV17ErroDsc ;
		private string AV18Achou ;
		private SdtSDTEnvioCFERetorno AV8SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno_CFE AV10SDTEnvioCFERetorno_ListaCFE ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV15SDTEnvioCFERetorno_ListaCFE_Erro ;
	}

}
