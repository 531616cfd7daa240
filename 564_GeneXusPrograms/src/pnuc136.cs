using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  /// <summary>
  /// Whether a rejection reason may be given for a received receipt (pcbd005 and pcfe084 ask with type "E"): the
  /// reason is valid when its sibling pnuc086 knows it for that type (its first letter). A reason that pnuc086
  /// knows only for another type ("R" reports, "S" envelopes, "C": the tax office's own answers) is the tax
  /// office's: isDGI is set, and the callers answer 129 ("de uso exclusivo da DGI") instead of 130 (an unknown
  /// reason). isDGI is left as passed otherwise.
  /// </summary>
  public class pnuc136 : GXProcedure {
    public pnuc136() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
    }

    public pnuc136(IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void execute(string aP0_Motivo, string aP1_TipoRechazoDGI, ref bool aP2_isDGI, out bool aP3_isMotivoValido) {
      this.AV8Motivo = aP0_Motivo;
      this.AV9TipoRechazoDGI = aP1_TipoRechazoDGI;
      this.AV10isDGI = aP2_isDGI;
      this.AV11isMotivoValido = false ;
      initialize();
      ExecutePrivate();
      aP2_isDGI = this.AV10isDGI;
      aP3_isMotivoValido = this.AV11isMotivoValido;
    }

    protected override void ExecutePrivate( )
    {
      AV11isMotivoValido = ! String.IsNullOrEmpty(StringUtil.RTrim( new pnuc086(context ).executeUdp( StringUtil.Trim( AV8Motivo), AV9TipoRechazoDGI))) ;
      if ( ! AV11isMotivoValido && ! String.IsNullOrEmpty(StringUtil.RTrim( new pnuc086(context ).executeUdp( StringUtil.Trim( AV8Motivo), "X"))) )
      {
        AV10isDGI = true ;
      }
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

    private string AV8Motivo ;
    private string AV9TipoRechazoDGI ;
    private bool AV10isDGI ;
    private bool AV11isMotivoValido ;
  }

}
