using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
  /// <summary>
  /// The name of a CAE's use workbook (rnuc008, "Informe de Uso del CAE", from rnuc007): "informe_uso_cae_",
  /// the company's name, the CAE's number and its receipt type, made a valid file name by pnom010 as pnom007
  /// names its sibling workbook (the name ours). The caller joins it to its folder.
  /// </summary>
  public class pnom017 : GXProcedure {
    public pnom017() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }
    public pnom017(IGxContext context) {
      this.context = context;
      IsMain = false;
    }
    public void execute(string aP0_EmpRazSocial, long aP1_CAEId, short aP2_CAETipoCFE, out String aP_Filename) {
      this.AV8EmpRazSocial = aP0_EmpRazSocial;
      this.AV10CAEId = aP1_CAEId;
      this.AV11CAETipoCFE = aP2_CAETipoCFE;
      this.AV9Filename = "" ;
      initialize();
      ExecutePrivate();
      aP_Filename = this.AV9Filename;
    }
    protected override void ExecutePrivate( )
    {
      AV9Filename = "informe_uso_cae_" + StringUtil.Trim( AV8EmpRazSocial) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CAEId), 18, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CAETipoCFE), 4, 0)) + ".xlsx" ;
      new pnom010(context ).execute(  AV9Filename, out  AV9Filename) ;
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
    private string AV8EmpRazSocial ;
    private long AV10CAEId ;
    private short AV11CAETipoCFE ;
    private string AV9Filename ;
  }

}
