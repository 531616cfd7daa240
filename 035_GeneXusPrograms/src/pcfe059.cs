/*
 * Copies the identifying fields of one incoming CFE item (number, series, type, reference number
 * and status) into a new return entry and adds it to the caller's return object, but only when the
 * item has a nonzero number and a non-blank series. The return object is passed by reference.
 * execute stores it, runs the check and hands back the same reference, so entries build up when
 * one return object is reused across calls. executeUdp starts from a fresh return object instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pcfe059 : GXProcedure
	{
		/// <summary>
		/// The standalone constructor creates and owns its context and sets IsMain, so cleanup also
		/// closes that context's connections. The constructor taking a context shares the caller's
		/// context and leaves its connections open.
		/// </summary>
		public pcfe059( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe059( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE ,
							 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV9SDTEnvioCFE_CFE = aP0_SDTEnvioCFE_CFE;
			this.AV11SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			initialize();
			ExecutePrivate();
			aP1_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
		}

		public SdtSDTEnvioCFERetorno executeUdp( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE )
		{
			aP1_SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			execute(aP0_SDTEnvioCFE_CFE, ref aP1_SDTEnvioCFERetorno);
			return AV11SDTEnvioCFERetorno ;
		}

		public void executeSubmit( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE ,
								   ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV9SDTEnvioCFE_CFE = aP0_SDTEnvioCFE_CFE;
			this.AV11SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			SubmitImpl();
			aP1_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
		}

		protected override void ExecutePrivate( )
		{
			// A number of 0 or a series that is empty after trimming trailing spaces skips the
			// item, and the return collection is left as it was. Example: number 125 with series
			// "A" adds an entry, while number 125 with series "   " adds none.
			if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie)) )
			{
				// A new object is built here rather than reusing the one from initialize, so an
				// entry added by an earlier call is never overwritten.
				AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenro = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				AV11SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV10SDTEnvioCFERetorno_CFE, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
		}

		private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFERetorno AV11SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno_CFE AV10SDTEnvioCFERetorno_CFE ;
	}

}
