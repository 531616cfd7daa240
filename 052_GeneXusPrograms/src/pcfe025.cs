/*
 * Runs a procedure keyed by a log code and a complementary code, and hands back the
 * AV10LogErrDescricao string through an out parameter or as a return value. The parameterless
 * constructor builds its own context and loads data stores. The other constructor reuses the
 * caller's context. Each entry point first stores both codes and clears the description, then runs
 * the work.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// pcfe025
   /// </summary>
   public partial class pcfe025 : GXProcedure
   {
      public pcfe025( )
      {
         // Standalone use builds a fresh context, and IsMain marks this instance as the entry
         // point.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe025( IGxContext context )
      {
         // Reuses the caller's context, so no data stores are loaded here.
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_LogCodigo ,
                           long aP1_CodComplementar ,
                           out string aP2_LogErrDescricao )
      {
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         // Cleared on every call so an earlier result cannot leak into this one.
         this.AV10LogErrDescricao = "" ;
         initialize();
         ExecutePrivate();
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      public string executeUdp( long aP0_LogCodigo ,
                                long aP1_CodComplementar )
      {
         // The out target is a private field. The returned value is read back from
         // AV10LogErrDescricao, which execute copied into it.
         execute(aP0_LogCodigo, aP1_CodComplementar, out aP2_LogErrDescricao);
         return AV10LogErrDescricao ;
      }

      public void executeSubmit( long aP0_LogCodigo ,
                                 long aP1_CodComplementar ,
                                 out string aP2_LogErrDescricao )
      {
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         this.AV10LogErrDescricao = "" ;
         // Unlike execute, this hands the run to SubmitImpl rather than calling initialize and
         // ExecutePrivate directly.
         SubmitImpl();
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      private long AV12LogCodigo;
      private long AV16CodComplementar;
      private string GXt_char1 ;
      private string AV10LogErrDescricao ;
      private string aP2_LogErrDescricao ;
   }

}
