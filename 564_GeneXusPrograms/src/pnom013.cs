using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of a company's monthly volume workbook (rnuc006, rnuc015, from renvivel064): "informe_volumen_",
  /// the RUC, the year and the month, e.g. "informe_volumen_210000000012_202612.xlsx" (the name ours). The
  /// caller joins it to its folder.
  /// </summary>
  public class pnom013 : GXProcedure {
    public pnom013() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom013(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(long aP0_EmpCodigo, string aP1_RUC, short aP2_Year, short aP3_Month, out String aP_Filename) {
      this.AV10EmpCodigo = aP0_EmpCodigo;
      this.AV8RUC = aP1_RUC;
      this.AV11Year = aP2_Year;
      this.AV12Month = aP3_Month;
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP_Filename = this.AV9Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV9Filename = "informe_volumen_" + StringUtil.Trim( AV8RUC) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Year), 4, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Month), 2, 0)), 2, "0") + ".xlsx" ;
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

    private long AV10EmpCodigo ;
    private string AV8RUC ;
    private short AV11Year ;
    private short AV12Month ;
    private string AV9Filename ;
  }

}
