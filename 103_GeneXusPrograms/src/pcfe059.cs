/*
 * Copies the identifying fields of one CFE item into a new return entry and appends that entry to
 * the caller's return object. This happens only when the item has a nonzero number and a non-blank
 * series. Callers can use execute with a ref return object, executeUdp, which creates a fresh
 * return object and returns it, or executeSubmit, which goes through SubmitImpl. execute stores
 * both arguments in fields, calls initialize, then ExecutePrivate, which ends by calling cleanup.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
public class pcfe059 : GeneXus.Procedure.GXProcedure
{
      public pcfe059( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain set to false keeps cleanup from closing that
      /// context's connections.
      /// </summary>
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
         // Starts from an empty return object, so the returned list holds at most the one entry
         // added by this run.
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
         // Both checks must pass. For example, number 15 with a series of only spaces is skipped,
         // because RTrim leaves an empty string.
         if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie)) )
         {
            AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
            AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenro = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
            AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
            AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
            AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
            AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
            // Appends to the existing list, so entries already in a reused return object are kept.
            AV11SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV10SDTEnvioCFERetorno_CFE, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
      }

      SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
      SdtSDTEnvioCFERetorno AV11SDTEnvioCFERetorno ;
      SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
      SdtSDTEnvioCFERetorno_CFE AV10SDTEnvioCFERetorno_CFE ;
   }

}
