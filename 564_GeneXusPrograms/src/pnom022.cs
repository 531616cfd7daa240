using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of the spreadsheet of a company's items (rnuc014): "items_" and the company's RUC,
  /// e.g. "items_210000000012.xlsx". The caller joins it to its folder.
  /// </summary>
  public class pnom022 : GXProcedure {
    public pnom022() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom022(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(string aP0_RUC, out String aP1_Filename) {
      this.AV8RUC = aP0_RUC;
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP1_Filename = this.AV9Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV9Filename = "items_" + StringUtil.Trim( AV8RUC) + ".xlsx" ;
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

    private string AV8RUC ;
    private string AV9Filename ;
  }

}
