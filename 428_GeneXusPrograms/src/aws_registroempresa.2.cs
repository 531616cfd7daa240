/*
 * Reads password-related settings for a user from the functionality layer (`interfacebd`), and
 * defines the insert command used by a data-store helper. `pnuc612` and `pnuc613` follow the same
 * path. First they ask `gxep_buscaestado` whether a given functionality type is enabled for the
 * user. If it is, they fetch a JSON parameter string once through `gxep_buscaparametros` and parse
 * it into a structured object. `pnuc612` returns only the day limit from type 3. `pnuc613` returns
 * the whole type-2 parameter object plus the enabled flag. `pnuc018__default` builds its single
 * insert cursor lazily and binds its thirteen values by position.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
  /// <summary>
  /// Returns the day limit taken from the type-3 parameters, or 0 when that functionality is not
  /// enabled for the user.
  /// </summary>
  public class pnuc612 : GXProcedure
  {
    /// <summary>
    /// Standalone entry: owns a fresh context and loads data stores, and IsMain makes cleanup close
    /// that context's connections.
    /// </summary>
    public pnuc612( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank") ;
    }

    /// <summary>
    /// Embedded entry: reuses the caller's context, and IsMain is false so cleanup leaves the
    /// caller's connections open.
    /// </summary>
    public pnuc612( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// Copies the user code into its field and zeroes the result before initialize, so every call
    /// starts from LimiteDias 0 and an empty parameter object.
    /// </summary>
    public void execute( long aP0_UsrCodigo ,
                         out short aP1_LimiteDias )
    {
      this.AV8UsrCodigo = aP0_UsrCodigo;
      this.AV9LimiteDias = 0 ;
      initialize();
      executePrivate();
      aP1_LimiteDias=this.AV9LimiteDias;
    }

    /// <summary>
    /// Function-style wrapper: runs execute and returns the limit instead of passing it out.
    /// </summary>
    public short executeUdp( long aP0_UsrCodigo )
    {
      execute(aP0_UsrCodigo, out aP1_LimiteDias);
      return AV9LimiteDias ;
    }

    /// <summary>
    /// Runs a separate instance through Submit, with the inputs copied onto that instance and its
    /// context configured from this one before initialize.
    /// </summary>
    public void executeSubmit( long aP0_UsrCodigo ,
                               out short aP1_LimiteDias )
    {
      pnuc612 objpnuc612;
      objpnuc612 = new pnuc612();
      objpnuc612.AV8UsrCodigo = aP0_UsrCodigo;
      objpnuc612.AV9LimiteDias = 0 ;
      objpnuc612.context.SetSubmitInitialConfig(context);
      objpnuc612.initialize();
      Submit( executePrivateCatch,objpnuc612);
      aP1_LimiteDias=this.AV9LimiteDias;
    }

    /// <summary>
    /// Submit callback: stateInfo is the instance prepared in executeSubmit; failures are written
    /// to the event log and then rethrown.
    /// </summary>
    void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((pnuc612)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
        throw e ;
      }
    }

    /// <summary>
    /// Resets the fetched-parameters flag before the lookup, so S121 fetches parameters at most
    /// once per run.
    /// </summary>
    void executePrivate( )
    {
      AV10AuxFuncTipo = 3;
      AV11isJaBuscouParametros = false;
      // Asks whether functionality type 3 is enabled, passing an empty RUC and empty company code
      // so only the user code narrows the lookup.
      new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado( AV10AuxFuncTipo, AV18EmptyAuxRuC, AV19EmptyEmpCodigo, AV8UsrCodigo, out  AV15isUsar) ;
      // Disabled: the limit is forced to 0 and parameters are never fetched.
      if ( ! AV15isUsar )
      {
         AV9LimiteDias = 0;
         cleanup();
         if (true) return;
      }
      else
      {
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
      }
      cleanup();
    }

    protected void S111( )
    {
      S121 ();
      if (returnInSub)
      {
         if (true) return;
      }
    }

    /// <summary>
    /// Fetches and parses the parameters. A whitespace-only JSON counts as empty (RTrim), and in
    /// that case LimiteDias keeps the 0 set in execute.
    /// </summary>
    protected void S121( )
    {
      // Guard against a second fetch within the same run.
      if ( ! AV11isJaBuscouParametros )
      {
         AV11isJaBuscouParametros = true;
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros( AV10AuxFuncTipo, out  AV16AuxJSON) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuxJSON)) )
         {
            S131 ();
            if (returnInSub) return;
            // Read after S131 even if parsing failed, because S131 swallows errors; the value then
            // comes from the object created in initialize.
            AV9LimiteDias = AV17SDTParametrosHistorialContrasena.gxTpr_Limitedias;
         }
      }
    }

    /// <summary>
    /// Parses into the object created in initialize; any exception is caught and ignored, leaving
    /// the object as it was.
    /// </summary>
    protected void S131( )
    {
      try
      {
         AV17SDTParametrosHistorialContrasena.FromJSonString(AV16AuxJSON, null);
      }
      catch ( Exception )
      {
      }
    }

    /// <summary>
    /// Every exit path of executePrivate ends here; ExitApp runs whether or not connections were
    /// closed.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      AV18EmptyAuxRuC = "";
      AV16AuxJSON = "";
      // Parse target is created here, so S131 never parses into a null object.
      AV17SDTParametrosHistorialContrasena = new GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena(context);
      context.Gx_err = 0;
    }

    private short AV9LimiteDias ;
    private short AV10AuxFuncTipo ;
    private long AV8UsrCodigo ;
    private long AV19EmptyEmpCodigo ;
    private string AV18EmptyAuxRuC ;
    private bool AV11isJaBuscouParametros ;
    private bool AV15isUsar ;
    private bool returnInSub ;
    private string AV16AuxJSON ;
    private GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena AV17SDTParametrosHistorialContrasena ;
    private short aP1_LimiteDias ;
  }

  /// <summary>
  /// Returns the type-2 parameter object and whether that functionality is enabled for the user.
  /// </summary>
  public class pnuc613 : GXProcedure
  {
    public pnuc613( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank") ;
    }

    public pnuc613( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// A new parameter object is created before initialize, so callers get a non-null, unpopulated
    /// object when the functionality is disabled, the JSON is empty or parsing fails.
    /// </summary>
    public void execute( long aP0_UsrCodigo ,
                         out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                         out bool aP2_isUsar )
    {
      this.AV13UsrCodigo = aP0_UsrCodigo;
      this.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
      this.AV8isUsar = false ;
      initialize();
      executePrivate();
      aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
      aP2_isUsar=this.AV8isUsar;
    }

    public bool executeUdp( long aP0_UsrCodigo ,
                            out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha )
    {
      // The out flag goes to a private field; only the object is passed out, and the flag is the
      // return value.
      execute(aP0_UsrCodigo, out aP1_SDTParametrosPoliticaSenha, out aP2_isUsar);
      return AV8isUsar ;
    }

    public void executeSubmit( long aP0_UsrCodigo ,
                               out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                               out bool aP2_isUsar )
    {
      pnuc613 objpnuc613;
      objpnuc613 = new pnuc613();
      objpnuc613.AV13UsrCodigo = aP0_UsrCodigo;
      objpnuc613.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
      objpnuc613.AV8isUsar = false ;
      objpnuc613.context.SetSubmitInitialConfig(context);
      objpnuc613.initialize();
      Submit( executePrivateCatch,objpnuc613);
      aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
      aP2_isUsar=this.AV8isUsar;
    }

    void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((pnuc613)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
        throw e ;
      }
    }

    /// <summary>
    /// Same flow as `pnuc612` but for functionality type 2, and it returns the enabled flag itself
    /// instead of a derived value.
    /// </summary>
    void executePrivate( )
    {
      AV10AuxFuncTipo = 2;
      AV11isJaBuscouParametros = false;
      // isUsar is written straight into the output flag, so a false answer is returned as is.
      new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado( AV10AuxFuncTipo, AV17EmptyEmpRuc, AV16EmptyEmpCodigo, AV13UsrCodigo, out  AV8isUsar) ;
      if ( ! AV8isUsar )
      {
         cleanup();
         if (true) return;
      }
      else
      {
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
      }
      cleanup();
    }

    /// <summary>
    /// Fetches parameters once per run; unlike `pnuc612` no field is copied out, because the whole
    /// object is the result.
    /// </summary>
    protected void S111( )
    {
      if ( ! AV11isJaBuscouParametros )
      {
         AV11isJaBuscouParametros = true;
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros( AV10AuxFuncTipo, out  AV15AuxJSON) ;
         // Parsing is skipped for null, empty or whitespace-only JSON, so the object stays
         // unpopulated.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AuxJSON)) )
         {
            S121 ();
            if (returnInSub) return;
         }
      }
    }

    /// <summary>
    /// Parse failures are swallowed; any fields set before the failure stay in the object.
    /// </summary>
    protected void S121( )
    {
      try
      {
         AV9SDTParametrosPoliticaSenha.FromJSonString(AV15AuxJSON, null);
      }
      catch ( Exception )
      {
      }
    }

    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Resets only strings and the error code; the parameter object is created by execute or
    /// executeSubmit, not here.
    /// </summary>
    public override void initialize( )
    {
      AV17EmptyEmpRuc = "";
      AV15AuxJSON = "";
      context.Gx_err = 0;
    }

    private short AV10AuxFuncTipo ;
    private long AV13UsrCodigo ;
    private long AV16EmptyEmpCodigo ;
    private string AV17EmptyEmpRuc ;
    private bool AV8isUsar ;
    private bool AV11isJaBuscouParametros ;
    private bool returnInSub ;
    private string AV15AuxJSON ;
    private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ;
    private bool aP2_isUsar ;
    private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha AV9SDTParametrosPoliticaSenha ;
  }

  /// <summary>
  /// Supplies the SQL and parameter binding for one insert into TNUC014.
  /// </summary>
  public class pnuc018__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
     };
    }

    /// <summary>
    /// Static, so the definitions are shared by all instances and built only on the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Lazy build; the array is assigned only after its parameter list exists.
      if ( def == null )
      {
       Object[] prmP001A2;
       prmP001A2 = new Object[] {
       new Object[] {"@EsqCodigo",SqlDbType.Decimal,10,0} ,
       new Object[] {"@CamCodigo",SqlDbType.Decimal,10,0} ,
       new Object[] {"@CamNome",SqlDbType.VarChar,120,0} ,
       new Object[] {"@CamDescricao",SqlDbType.VarChar,200,0} ,
       new Object[] {"@CamValidar",SqlDbType.VarChar,1,0} ,
       new Object[] {"@CamElemento",SqlDbType.Char,2,0} ,
       new Object[] {"@CamOcorrencia",SqlDbType.VarChar,25,0} ,
       new Object[] {"@CamlNulo",SqlDbType.VarChar,1,0} ,
       new Object[] {"@CamTipo",SqlDbType.SmallInt,2,0} ,
       new Object[] {"@CamTamMinimo",SqlDbType.Int,5,0} ,
       new Object[] {"@CamTamMaximo",SqlDbType.Int,5,0} ,
       new Object[] {"@CamTamNumerico",SqlDbType.SmallInt,2,0} ,
       new Object[] {"@CamPrecisao",SqlDbType.SmallInt,2,0}
       };
       // Each @-name in the VALUES list matches an entry in prmP001A2, and setParameters binds
       // them in that same order.
       def= new CursorDef[] {
           new CursorDef("P001A2", "INSERT INTO [TNUC014]([EsqCodigo], [CamCodigo], [CamNome], [CamDescricao], [CamValidar], [CamElemento], [CamOcorrencia], [CamlNulo], [CamTipo], [CamTamMinimo], [CamTamMaximo], [CamTamNumerico], [CamPrecisao]) VALUES(@EsqCodigo, @CamCodigo, @CamNome, @CamDescricao, @CamValidar, @CamElemento, @CamOcorrencia, @CamlNulo, @CamTipo, @CamTamMinimo, @CamTamMaximo, @CamTamNumerico, @CamPrecisao)", GxErrorMask.GX_NOMASK,prmP001A2)
       };
      }
    }

    /// <summary>
    /// Empty because the only cursor is an insert that returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// parms must hold values in column order with the exact CLR types cast here: long for the two
    /// codes, strings, then short, int, int, short, short. A mismatched type throws an
    /// InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
      switch ( cursor )
      {
            case 0 :
            stmt.SetParameter(1, (long)parms[0]);
            stmt.SetParameter(2, (long)parms[1]);
            stmt.SetParameter(3, (String)parms[2]);
            stmt.SetParameter(4, (String)parms[3]);
            stmt.SetParameter(5, (String)parms[4]);
            stmt.SetParameter(6, (String)parms[5]);
            stmt.SetParameter(7, (String)parms[6]);
            stmt.SetParameter(8, (String)parms[7]);
            stmt.SetParameter(9, (short)parms[8]);
            stmt.SetParameter(10, (int)parms[9]);
            stmt.SetParameter(11, (int)parms[10]);
            stmt.SetParameter(12, (short)parms[11]);
            stmt.SetParameter(13, (short)parms[12]);
            return;
      }
    }

  }

}
