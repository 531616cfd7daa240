/*
 * Runs two report steps, rcfe003_rolo110 and then rcfe004_rolo110, on one shared report state. The
 * report object, current line, page and output value pass by ref from step to step, so the second
 * step starts where the first left off, and the final values are copied back to the caller. The
 * parameterless constructor makes its own context and marks the run as main, while the other
 * constructor joins the caller's context. ExecutePrivate ends by calling cleanup, which closes
 * cursors, closes connections only for a main run, and then calls ExitApp.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public class rcfe002_rolo110 : GXProcedure
{
   private SdtSDTRepImpresa AV295SDTRepImpresa ;

   private SdtSDTRepImpresa aP0_SDTRepImpresa ;

   private int aP1_Gx_line ;

   private int aP2_Gx_page ;

   private string aP3_Gx_out ;

   public rcfe002_rolo110( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank", false);
   }

   public rcfe002_rolo110( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
   }

   public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                        ref int aP1_Gx_line ,
                        ref int aP2_Gx_page ,
                        ref string aP3_Gx_out )
   {
      AV295SDTRepImpresa = aP0_SDTRepImpresa;
      Gx_line = aP1_Gx_line;
      Gx_page = aP2_Gx_page;
      Gx_out = aP3_Gx_out;
      initialize();
      ExecutePrivate();
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP1_Gx_line=this.Gx_line;
      aP2_Gx_page=this.Gx_page;
      aP3_Gx_out=this.Gx_out;
   }

   /// <summary>
   /// Takes no output argument and starts from the instance field aP3_Gx_out; it returns the output
   /// value left after both steps.
   /// </summary>
   public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                             ref int aP1_Gx_line ,
                             ref int aP2_Gx_page )
   {
      execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
      return Gx_out ;
   }

   public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              ref int aP1_Gx_line ,
                              ref int aP2_Gx_page ,
                              ref string aP3_Gx_out )
   {
      this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      this.Gx_line = aP1_Gx_line;
      this.Gx_page = aP2_Gx_page;
      this.Gx_out = aP3_Gx_out;
      SubmitImpl();
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP1_Gx_line=this.Gx_line;
      aP2_Gx_page=this.Gx_page;
      aP3_Gx_out=this.Gx_out;
   }

   protected override void ExecutePrivate( )
   {
      new rcfe003_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
      new rcfe004_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
      cleanup();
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

   public override void initialize( )
   {
   }
}
}
