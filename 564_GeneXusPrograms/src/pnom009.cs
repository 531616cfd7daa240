using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// The name of the zip of exported emitted receipts (pnuc123, which appends ".zip" and joins it to the export
  /// folder): "exportacion_emitidos_", the day (yyyymmdd), the time without colons and the first six characters
  /// of a GUID, as its siblings pnom014 and pnom016 name the zips of daily reports and received receipts (the
  /// prefix ours).
  /// </summary>
  public class pnom009 : GXProcedure {
    public pnom009() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnom009(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(out String aP0_Filename) {
      this.AV8Filename = "" ;
      initialize();
      ExecutePrivate();
      aP0_Filename = this.AV8Filename;
    }

    protected override void ExecutePrivate( )
    {
      AV8Filename = "exportacion_emitidos_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") + "_" + StringUtil.StringReplace( Gx_time, ":", "") ;
      AV10GUIDStr = (System.Guid.NewGuid()).ToString();
      AV8Filename = AV8Filename + "_" + StringUtil.Substring( AV10GUIDStr, 1, 6) ;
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
      AV8Filename = "" ;
      AV10GUIDStr = "" ;
      Gx_time = context.localUtil.Time( ) ;
      Gx_date = DateTimeUtil.Today( context) ;
    }

    private String Gx_time ;
    private DateTime Gx_date ;
    private String AV8Filename ;
    private String AV10GUIDStr ;
  }

}
