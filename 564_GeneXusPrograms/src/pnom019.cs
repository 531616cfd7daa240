using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of the workbook of the RUCs that don't issue electronically, with their e-mails (rnuc010):
  /// "ruc_no_electronicos_" and the day, e.g. "ruc_no_electronicos_20261214.xlsx" (the name ours, as its sibling
  /// pnom020's). The caller joins it to its folder.
  /// </summary>
  public class pnom019 : GXProcedure {
    public pnom019() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom019(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(out String aP_Filename) {
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP_Filename = this.AV9Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV9Filename = "ruc_no_electronicos_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") + ".xlsx" ;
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
      Gx_date = DateTimeUtil.Today( context) ;
    }

    private DateTime Gx_date ;
    private string AV9Filename ;
  }

}
