using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of a company's daily reports workbook of a period (rnuc002): "informe_reportes_diarios_", the
  /// company's name and the period's first and last day, made a valid file name by pnom010 as pnom011 names its
  /// sibling workbook of receipts (the name ours). The caller joins it to its folder.
  /// </summary>
  public class pnom007 : GXProcedure {
    public pnom007() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom007(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(DateTime aP0_FechaIni, DateTime aP1_FechaFin, string aP2_NomeEmpresa, out String aP_Filename) {
      this.AV10FechaIni = aP0_FechaIni;
      this.AV11FechaFin = aP1_FechaFin;
      this.AV8NomeEmpresa = aP2_NomeEmpresa;
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP_Filename = this.AV9Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV9Filename = "informe_reportes_diarios_" + StringUtil.Trim( AV8NomeEmpresa) + "_" + Day( AV10FechaIni) + "_" + Day( AV11FechaFin) + ".xlsx" ;
      new pnom010(context ).execute(  AV9Filename, out  AV9Filename) ;
      cleanup();
    }

    /// <summary>The day as yyyymmdd.</summary>
    static string Day( DateTime d )
    {
      return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( d)), 4, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( d)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( d)), 2, 0)), 2, "0");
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

    private DateTime AV10FechaIni ;
    private DateTime AV11FechaFin ;
    private string AV8NomeEmpresa ;
    private string AV9Filename ;
  }

}
