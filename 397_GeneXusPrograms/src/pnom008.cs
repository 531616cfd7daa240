/*
 * Builds a spreadsheet file name from a company code, month and year and hands it back through an
 * out parameter or a return value. No data is read to make the name: ExecutePrivate formats the
 * three inputs into a fixed lower-case prefix and then calls cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  public class pnom008 : GXProcedure {
    /// <summary>
    /// Runs on its own: makes and loads its own context and marks itself main, so cleanup closes
    /// the connections.
    /// </summary>
    public pnom008() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    /// <summary>
    /// Runs inside a caller's context, which keeps its connections open after cleanup.
    /// </summary>
    public pnom008(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(long aP0_EmpCodigo, short aP1_Year, short aP2_Month, out String aP3_Filename) {
      this.AV14EmpCodigo = aP0_EmpCodigo;
      this.AV9Year = aP1_Year;
      this.AV10Month = aP2_Month;
      this.AV8Filename = "" ;
      initialize();
      ExecutePrivate();
      aP3_Filename = this.AV8Filename;
    }

    public String executeUdp(long aP0_EmpCodigo, short aP1_Year, short aP2_Month) {
      execute(aP0_EmpCodigo, aP1_Year, aP2_Month, out aP3_Filename);
      return AV8Filename ;
    }

    public void executeSubmit( long aP0_EmpCodigo ,
                               short aP1_Year ,
                               short aP2_Month ,
                               out String aP3_Filename )
    {
      this.AV14EmpCodigo = aP0_EmpCodigo;
      this.AV9Year = aP1_Year;
      this.AV10Month = aP2_Month;
      this.AV8Filename = "" ;
      SubmitImpl();
      aP3_Filename = this.AV8Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV8Filename = "Informe de Volumen" ;
      AV8Filename = StringUtil.StringReplace( StringUtil.Lower( AV8Filename), " ", "_") ;
      // EmpCodigo 42, Month 3 and Year 123 give "informe_de_volumen_42_03.123"; only the month is
      // zero-padded to two digits.
      this.AV8Filename = AV8Filename + "_" + StringUtil.Trim( StringUtil.Str( AV14EmpCodigo, 10, 0)) + "_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV10Month, 2, 0)), 2, "0") + "." + StringUtil.Trim( StringUtil.Str( AV9Year, 4, 0)) ;
      AV8Filename = AV8Filename + ".xlsx" ;
      cleanup();
    }

    public override void cleanup( )
    {
      CloseCursors();
      // Only the instance that opened the connections closes them.
      if ( IsMain )
      {
        context.CloseConnections();
      }
      ExitApp();
    }

    public override void initialize( )
    {
      AV8Filename = "" ;
    }

    private short AV9Year ;
    private short AV10Month ;
    private long AV14EmpCodigo ;
    private string AV8Filename ;
    private String aP3_Filename ;
  }

}
