/*
 * Checks an encrypted license status string for a company and reports both the status it carries
 * and whether it belongs to that company. It gets a system key from pnuc005, decrypts the string
 * with it, splits the plain text on '#' into company code, request date-time and status, and
 * counts the license as valid only when the decrypted company code equals the one passed in.
 * executePrivate runs S111, S121, S131 and S141 in that order, each reading fields the one before
 * it filled. The nested plic012__default class defines the single SQL cursor that S131 reads
 * through pr_default.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Program;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web.Security;

namespace GeneXus.Programs{
  public class plic012 : GXProcedure {
    /// <summary>
    /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
    /// closes the database connections.
    /// </summary>
    public plic012( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
    }

    /// <summary>
    /// Called from another procedure: shares the caller's context, and IsMain false leaves the
    /// caller's connections open in cleanup.
    /// </summary>
    public plic012( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    /// <summary>
    /// Synchronous entry point; initialize must run before executePrivate because it creates the
    /// split array and the cursor provider.
    /// </summary>
    public void execute( long aP0_pEmpCodigo ,
                         string aP1_StatusLicencaCrypt ,
                         out short aP2_StatusLicenca ,
                         out bool aP3_isLicencaValida )
    {
      this.AV22pEmpCodigo = aP0_pEmpCodigo;
      this.AV10StatusLicencaCrypt = aP1_StatusLicencaCrypt;
      // Outputs start at 0 and false, so an early exit in executePrivate returns exactly these
      // values.
      this.AV18StatusLicenca = 0 ;
      this.AV24isLicencaValida = false ;
      initialize();
      executePrivate();
      aP2_StatusLicenca=this.AV18StatusLicenca;
      aP3_isLicencaValida=this.AV24isLicencaValida;
    }

    /// <summary>
    /// Same flow as execute, but the validity flag is the return value and only the status comes
    /// back as an out parameter.
    /// </summary>
    public bool executeUdp( long aP0_pEmpCodigo ,
                            string aP1_StatusLicencaCrypt ,
                            out short aP2_StatusLicenca )
    {
      this.AV22pEmpCodigo = aP0_pEmpCodigo;
      this.AV10StatusLicencaCrypt = aP1_StatusLicencaCrypt;
      this.AV18StatusLicenca = 0 ;
      this.AV24isLicencaValida = false ;
      initialize();
      executePrivate();
      aP2_StatusLicenca=this.AV18StatusLicenca;
      aP3_isLicencaValida=this.AV24isLicencaValida;
      return AV24isLicencaValida ;
    }

    /// <summary>
    /// Copies the inputs into a new instance with its own context, which takes its initial settings
    /// from this context before initialize runs.
    /// </summary>
    public void executeSubmit( long aP0_pEmpCodigo ,
                               string aP1_StatusLicencaCrypt ,
                               out short aP2_StatusLicenca ,
                               out bool aP3_isLicencaValida )
    {
      plic012 objplic012;
      objplic012 = new plic012();
      objplic012.AV22pEmpCodigo = aP0_pEmpCodigo;
      objplic012.AV10StatusLicencaCrypt = aP1_StatusLicencaCrypt;
      objplic012.AV18StatusLicenca = 0 ;
      objplic012.AV24isLicencaValida = false ;
      objplic012.context.SetSubmitInitialConfig(context);
      objplic012.initialize();
      // The queued copy runs on a thread-pool thread, so this method returns before that check has
      // finished.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplic012);
      aP2_StatusLicenca=this.AV18StatusLicenca;
      aP3_isLicencaValida=this.AV24isLicencaValida;
    }

    /// <summary>
    /// Thread-pool wrapper: logs any exception to the event log under "Design" and then rethrows
    /// it.
    /// </summary>
    void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((plic012)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
    }

    void executePrivate( )
    {
      AV18StatusLicenca = 0 ;
      // A zero company code, or a status string that is empty or only trailing spaces after RTrim,
      // exits at once with status 0 and not valid.
      if ( ( 0 == AV22pEmpCodigo ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10StatusLicencaCrypt)) )
      {
         AV24isLicencaValida = false ;
         cleanup();
         if (true) return;
      }
      // GXt_char1 is a temporary for pnuc005's out parameter, which then becomes the decryption
      // key.
      GXt_char1 = AV11systemCryptKey;
      new pnuc005(context ).execute( out  GXt_char1) ;
      AV11systemCryptKey = GXt_char1;
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      S121 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      S131 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      S141 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      cleanup();
      if (true) return;
    }

    protected void S111( )
    {
      // The decrypted plain text is what S121 splits.
      AV21string = Decrypt64( AV10StatusLicencaCrypt, AV11systemCryptKey) ;
    }

    protected void S121( )
    {
      // StringSearch and Substring use 1-based positions; AV13I counts the segments, starting at
      // 1.
      AV12PosIni = 1 ;
      AV13I = 1 ;
      while ( true )
      {
         // StringSearch returns 0 once no '#' is left after AV12PosIni, which ends the loop.
         AV14Pos = (short)(StringUtil.StringSearch( AV21string, "#", AV12PosIni));
         if ( AV14Pos == 0 )
         {
            if (true) break;
         }
         // Example "45#X#3#": first pass Pos=3, PosIni=1, Tam=2, so slot 0 gets "45" and PosIni
         // moves to 4. Text after the last '#' is never stored, so each field needs a trailing
         // '#'.
         AV15Tam = (int)(AV14Pos-AV12PosIni);
         AV16ArrayValores[AV13I-1] = StringUtil.Substring( AV21string, AV12PosIni, AV15Tam);
         AV12PosIni = (short)(AV14Pos+1);
         AV13I = (short)(AV13I+1);
      }
      // Slots 0 to 2 hold company code, request date-time and status; "." is the decimal separator
      // for Val.
      AV17EmpCodigo = (long)(NumberUtil.Val( AV16ArrayValores[0], "."));
      AV19DataSolicitacaoLicenca = context.localUtil.CToT( AV16ArrayValores[1], 2);
      // This parsed status is what the entry points return as the license status.
      AV18StatusLicenca = (short)(NumberUtil.Val( AV16ArrayValores[2], "."));
    }

    protected void S131( )
    {
      /* Using cursor P00PE2 */
      pr_default.execute(0, new Object[] {AV17EmpCodigo});
      // Status 101 marks end of data, so the loop body runs at most once and is skipped when no
      // row matches.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1EmpCodigo = P00PE2_A1EmpCodigo[0] ;
         A1549EmpDatSolLicenca = P00PE2_A1549EmpDatSolLicenca[0] ;
         n1549EmpDatSolLicenca = P00PE2_n1549EmpDatSolLicenca[0] ;
         A169ProCodigo = P00PE2_A169ProCodigo[0] ;
         AV25pDataSolicitacaoLicenca = A1549EmpDatSolLicenca;
         // Only the first row is used; the query also limits itself to one row.
         if (true) break;
      }
      pr_default.close(0);
    }

    protected void S141( )
    {
      // Example: pEmpCodigo 45 with decrypted code 45 gives valid; decrypted 46 gives not valid.
      if ( ! ( AV22pEmpCodigo == AV17EmpCodigo ) )
      {
         AV24isLicencaValida = false ;
      }
      else
      {
         AV24isLicencaValida = true ;
      }
    }

    /// <summary>
    /// Releases cursors, closes connections only when this procedure owns its context, then ends
    /// the procedure.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      AV11systemCryptKey = "";
      GXt_char1 = "";
      AV21string = "";
      // Thirty slots, all reset to "" so that slots the split does not reach read as empty
      // strings.
      AV16ArrayValores = new string[30] ;
      for ( GX_I = 1 ; GX_I <= 30 ; GX_I = (int)(GX_I+1) )
      {
         AV16ArrayValores[GX_I-1] = "";
      }
      AV19DataSolicitacaoLicenca = (DateTime)(DateTime.MinValue);
      scmdbuf = "";
      P00PE2_A1EmpCodigo = new long[1] ;
      P00PE2_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
      P00PE2_n1549EmpDatSolLicenca = new bool[] {false} ;
      P00PE2_A169ProCodigo = new long[1] ;
      A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
      AV25pDataSolicitacaoLicenca = (DateTime)(DateTime.MinValue);
      // The buffer order here must match the buf indexes written by getResults for cursor 0.
      pr_default = new DataStoreProvider(context, new plic012__default(),
         new Object[][] {
             new Object[] {
            P00PE2_A1EmpCodigo, P00PE2_A1549EmpDatSolLicenca, P00PE2_n1549EmpDatSolLicenca, P00PE2_A169ProCodigo
            }
         }
      );
      context.Gx_err = 0;
    }

    private short AV18StatusLicenca ;
    private short AV12PosIni ;
    private short AV13I ;
    private short AV14Pos ;
    private int AV15Tam ;
    private int GX_I ;
    private long AV22pEmpCodigo ;
    private long AV17EmpCodigo ;
    private long A1EmpCodigo ;
    private long A169ProCodigo ;
    private string GXt_char1 ;
    private string scmdbuf ;
    private DateTime AV19DataSolicitacaoLicenca ;
    private DateTime A1549EmpDatSolLicenca ;
    private DateTime AV25pDataSolicitacaoLicenca ;
    private bool AV24isLicencaValida ;
    private bool returnInSub ;
    private bool n1549EmpDatSolLicenca ;
    private string AV10StatusLicencaCrypt ;
    private string AV11systemCryptKey ;
    private string AV21string ;
    private string[] AV16ArrayValores ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private long[] P00PE2_A1EmpCodigo ;
    private DateTime[] P00PE2_A1549EmpDatSolLicenca ;
    private bool[] P00PE2_n1549EmpDatSolLicenca ;
    private long[] P00PE2_A169ProCodigo ;
    private short aP2_StatusLicenca ;
    private bool aP3_isLicencaValida ;
  }

  /// <summary>
  /// Defines the SQL cursor for plic012 and moves values between the statement and plic012's
  /// buffers.
  /// </summary>
  public class plic012__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static and built on first use, so every instance shares the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00PE2;
         prmP00PE2 = new Object[] {
         new Object[] {"@AV17EmpCodigo",SqlDbType.Decimal,10,0}
         };
         // Reads one row from TNUC007Produtos for the company code without taking locks, bound to
         // a decimal parameter with 10 digits and 0 scale.
         def= new CursorDef[] {
             new CursorDef("P00PE2", "SELECT TOP 1 [EmpCodigo], [EmpDatSolLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PE2, 1,0,false,true )
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 3 are EmpCodigo, EmpDatSolLicenca and ProCodigo; buf[2] records
             // whether the date column was NULL.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Binds AV17EmpCodigo, the code taken from the decrypted string, as the only query
                // parameter.
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

    public plic012__default()
       : base()
    {
    }
  }

}
