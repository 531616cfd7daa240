using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of the month's usage workbook of the partners' activations (rnuc012): "informe_activaciones_", the
  /// year and the month, e.g. "informe_activaciones_202612.xlsx" (the name ours). The caller joins it to its folder.
  /// </summary>
  public class pnom020 : GXProcedure {
    public pnom020() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom020(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(short aP0_Year, short aP1_Month, out String aP_Filename) {
      this.AV11Year = aP0_Year;
      this.AV12Month = aP1_Month;
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP_Filename = this.AV9Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV9Filename = "informe_activaciones_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Year), 4, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Month), 2, 0)), 2, "0") + ".xlsx" ;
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
      AV9Filename = "" ;
    }

    private short AV11Year ;
    private short AV12Month ;
    private string AV9Filename ;
  }

}
