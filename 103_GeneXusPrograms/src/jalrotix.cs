/*
 * Drives one run of pcfe069 as a GeneXus procedure, from the command line or from other code, and
 * writes start, end and failure entries to a log. The ten inputs are copied into fields.
 * ExecutePrivate then logs a start entry, works out a starting company code when none was given,
 * passes everything to pcfe069 and logs an end entry. An exception becomes a failure log entry,
 * and the context status message is the fallback when that logging throws too. The nested helper
 * class defines the two SQL queries behind the starting-code lookup and copies their rows into the
 * one-element buffers allocated in initialize.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security;
   using GeneXus.Web.Security;
   using GeneXus.Utils;
   using System;
   /// <summary>
   /// JalroTix
   /// </summary>
   public class jalrotix : GXProcedure
   {
      public static int Main( string[] args )
      {
         return new jalrotix().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      protected override int ExecuteCmdLine( string[] args )
      {
         // Arguments are positional, and a missing or empty one falls back to "0", or to "" for
         // the two string inputs, so a run with no arguments passes zeros everywhere.
         // NumberUtil.Val reads "." as the decimal separator and the cast then drops the fraction,
         // so "12.9" becomes 12 for CFENumero.
         long aP0_EmpCodigo = (long)(NumberUtil.Val( ((args.Length>0)&&(!String.IsNullOrEmpty(args[0]))) ? args[0] : "0", "."));
         short aP1_CFEtipo = (short)(NumberUtil.Val( ((args.Length>1)&&(!String.IsNullOrEmpty(args[1]))) ? args[1] : "0", "."));
         int aP2_CFENumero = (int)(NumberUtil.Val( ((args.Length>2)&&(!String.IsNullOrEmpty(args[2]))) ? args[2] : "0", "."));
         string aP3_CFESerie = ((args.Length>3)&&(!String.IsNullOrEmpty(args[3]))) ?  args[3] : "";
         short aP4_TipEnvio = (short)(NumberUtil.Val( ((args.Length>4)&&(!String.IsNullOrEmpty(args[4]))) ? args[4] : "0", "."));
         short aP5_TarefaAgendada = (short)(NumberUtil.Val( ((args.Length>5)&&(!String.IsNullOrEmpty(args[5]))) ? args[5] : "0", "."));
         string aP6_CaminhoExe = ((args.Length>6)&&(!String.IsNullOrEmpty(args[6]))) ?  args[6] : "";
         short aP7_EnvioFuncao = (short)(NumberUtil.Val( ((args.Length>7)&&(!String.IsNullOrEmpty(args[7]))) ? args[7] : "0", "."));
         long aP8_EmpCodigoInicial = (long)(NumberUtil.Val( ((args.Length>8)&&(!String.IsNullOrEmpty(args[8]))) ? args[8] : "0", "."));
         long aP9_EmpCodigoFinal = (long)(NumberUtil.Val( ((args.Length>9)&&(!String.IsNullOrEmpty(args[9]))) ? args[9] : "0", "."));
         execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_TipEnvio, aP5_TarefaAgendada, aP6_CaminhoExe, aP7_EnvioFuncao, aP8_EmpCodigoInicial, aP9_EmpCodigoFinal);
         // The process exit code is whatever the GeneXus runtime holds after execute finishes.
         return GX.GXRuntime.ExitCode;
      }

      public jalrotix( )
      {
         // The standalone constructor builds its own context and loads the data stores, and IsMain
         // = true makes cleanup close the connections this instance opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public jalrotix( IGxContext context )
      {
         // This constructor shares the caller's context, and IsMain = false keeps cleanup from
         // closing connections the caller still uses.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           short aP4_TipEnvio ,
                           short aP5_TarefaAgendada ,
                           string aP6_CaminhoExe ,
                           short aP7_EnvioFuncao ,
                           long aP8_EmpCodigoInicial ,
                           long aP9_EmpCodigoFinal )
      {
         // The inputs are stored in fields because ExecutePrivate and its subroutines read them
         // from there. initialize must run before ExecutePrivate, since it creates the SDT objects
         // and the cursor provider.
         this.AV15EmpCodigo = aP0_EmpCodigo;
         this.AV14CFEtipo = aP1_CFEtipo;
         this.AV12CFENumero = aP2_CFENumero;
         this.AV13CFESerie = aP3_CFESerie;
         this.AV25TipEnvio = aP4_TipEnvio;
         this.AV23TarefaAgendada = aP5_TarefaAgendada;
         this.AV11CaminhoExe = aP6_CaminhoExe;
         this.AV18EnvioFuncao = aP7_EnvioFuncao;
         this.AV17EmpCodigoInicial = aP8_EmpCodigoInicial;
         this.AV16EmpCodigoFinal = aP9_EmpCodigoFinal;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFEtipo ,
                                 int aP2_CFENumero ,
                                 string aP3_CFESerie ,
                                 short aP4_TipEnvio ,
                                 short aP5_TarefaAgendada ,
                                 string aP6_CaminhoExe ,
                                 short aP7_EnvioFuncao ,
                                 long aP8_EmpCodigoInicial ,
                                 long aP9_EmpCodigoFinal )
      {
         // The same fields are filled as in execute, but the work is handed to SubmitImpl instead
         // of running inline.
         this.AV15EmpCodigo = aP0_EmpCodigo;
         this.AV14CFEtipo = aP1_CFEtipo;
         this.AV12CFENumero = aP2_CFENumero;
         this.AV13CFESerie = aP3_CFESerie;
         this.AV25TipEnvio = aP4_TipEnvio;
         this.AV23TarefaAgendada = aP5_TarefaAgendada;
         this.AV11CaminhoExe = aP6_CaminhoExe;
         this.AV18EnvioFuncao = aP7_EnvioFuncao;
         this.AV17EmpCodigoInicial = aP8_EmpCodigoInicial;
         this.AV16EmpCodigoFinal = aP9_EmpCodigoFinal;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The description of the function code fills the %1 placeholder in every start, end
            // and failure message.
            AV27TipoTarefaStr = gxdomainenviofuncao.getDescription(context,AV18EnvioFuncao);
            AV19ErrorCode = 90;
            // A nonzero TarefaAgendada marks the run as scheduled, with OrigemProcesso 1. A manual
            // run uses origin 0 and a fixed start text.
            if ( ! ( AV23TarefaAgendada == 0 ) )
            {
               AV8OrigemProcesso = 1;
            }
            else
            {
               AV20ErrorDsc = "Inicio del proceso \"%1\"";
               AV8OrigemProcesso = 0;
            }
            AV20ErrorDsc = StringUtil.Format( AV20ErrorDsc, AV27TipoTarefaStr, "", "", "", "", "", "", "", "");
            AV26TipoLog = 3;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The function code travels to pcfe069 inside the header of the request object.
            AV9SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao = AV18EnvioFuncao;
            // A zero starting company code means "resume": S121 reads the stored position and the
            // range begins there instead of at zero.
            if ( AV17EmpCodigoInicial == 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV17EmpCodigoInicial = AV28UltimoEmpCodigo;
            }
            AV29Now = DateTimeUtil.ResetDate(DateTimeUtil.Now( context));
            GXt_SdtSDTEnvioCFERetorno1 = AV22SDTEnvioCFERetorno;
            // The result comes back through a temporary out variable and is then copied into
            // AV22SDTEnvioCFERetorno.
            new pcfe069(context ).execute(  AV15EmpCodigo,  AV14CFEtipo,  AV12CFENumero,  AV13CFESerie,  AV9SDTEnvioCFE,  AV8OrigemProcesso,  false,  AV17EmpCodigoInicial,  AV16EmpCodigoFinal, out  GXt_SdtSDTEnvioCFERetorno1) ;
            AV22SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno1;
            // Code 91 marks the end entry. Scheduled runs take the message text for that code from
            // pnuc020 instead of the fixed end text.
            AV19ErrorCode = 91;
            if ( ! ( AV23TarefaAgendada == 0 ) )
            {
               GXt_char2 = AV20ErrorDsc;
               new pnuc020(context ).execute(  AV19ErrorCode, out  GXt_char2) ;
               AV20ErrorDsc = GXt_char2;
            }
            else
            {
               AV20ErrorDsc = "Fin del proceso \"%1\"";
            }
            AV20ErrorDsc = StringUtil.Format( AV20ErrorDsc, AV27TipoTarefaStr, "", "", "", "", "", "", "", "");
            AV26TipoLog = 3;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception ex )
         {
            // The full exception text becomes %2 of the failure message, which is logged with code
            // 98 at level 1 instead of the level 3 used for start and end.
            AV10auxErrorDsc = ex.ToString();
            AV19ErrorCode = 98;
            if ( ! ( AV23TarefaAgendada == 0 ) )
            {
               GXt_char2 = AV20ErrorDsc;
               new pnuc020(context ).execute(  AV19ErrorCode, out  GXt_char2) ;
               AV20ErrorDsc = GXt_char2;
            }
            else
            {
               AV20ErrorDsc = "Falla en lo proceso \"%1\" : %2";
            }
            AV20ErrorDsc = StringUtil.Format( AV20ErrorDsc, gxdomainenviofuncao.getDescription(context,AV18EnvioFuncao), AV10auxErrorDsc, "", "", "", "", "", "", "");
            AV26TipoLog = 1;
            // Logging can itself fail, for example when the database is the cause of the original
            // error, so a throw here falls back to the context status message.
            try
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            catch ( Exception )
            {
               context.StatusMessage( AV20ErrorDsc );
            }
         }
         // Normal completion and a handled exception both reach this single cleanup call.
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         // TipoLog 0 means "not set" and defaults to 3. Resetting it to 0 after the write forces
         // each caller to choose the level again before the next entry.
         if ( AV26TipoLog == 0 )
         {
            AV26TipoLog = 3;
         }
         // The entry carries the company, the constant 2, the numeric code, the formatted text,
         // the program name set in initialize, and the level.
         new plog004(context ).execute(  AV15EmpCodigo,  2,  AV19ErrorCode,  AV20ErrorDsc,  AV30Pgmname,  AV26TipoLog) ;
         AV26TipoLog = 0;
      }

      protected void S121( )
      {
         returnInSub = false;
         /* Using cursor P01L42 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01L42_A1EmpCodigo[0];
            AV21MaximoEmpCodigo = A1EmpCodigo;
            if (true) break;
         }
         pr_default.close(0);
         // Function 2 selects task type 11, and every other function code, 1 included, selects
         // type 5.
         if ( AV18EnvioFuncao == 1 )
         {
            AV24TarTipo = 5;
         }
         else
         {
            if ( AV18EnvioFuncao == 2 )
            {
               AV24TarTipo = 11;
            }
            else
            {
               AV24TarTipo = 5;
            }
         }
         /* Using cursor P01L43 */
         pr_default.execute(1, new Object[] {AV24TarTipo});
         // Only the first row of cursor 1 is read: the row with TarEmpCodigo 0 for the chosen task
         // type. When no such row exists, AV28UltimoEmpCodigo stays unchanged.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A860TarTipo = P01L43_A860TarTipo[0];
            A859TarEmpCodigo = P01L43_A859TarEmpCodigo[0];
            A2368TarUltimoEmpCodigo = P01L43_A2368TarUltimoEmpCodigo[0];
            n2368TarUltimoEmpCodigo = P01L43_n2368TarUltimoEmpCodigo[0];
            AV28UltimoEmpCodigo = A2368TarUltimoEmpCodigo;
            if (true) break;
         }
         pr_default.close(1);
         // The stored position wraps to 1 once it reaches the highest company code. With a maximum
         // of 120, a stored 45 resumes at 45, while a stored 120 or 0 restarts at 1.
         if ( ( AV28UltimoEmpCodigo >= AV21MaximoEmpCodigo ) || ( AV28UltimoEmpCodigo == 0 ) )
         {
            AV28UltimoEmpCodigo = 1;
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns the context. A nested call leaves
         // them to its caller.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV27TipoTarefaStr = "";
         AV20ErrorDsc = "";
         // Fresh SDT objects are created on every execute, so nothing carries over from an earlier
         // run on the same instance.
         AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         AV29Now = (DateTime)(DateTime.MinValue);
         AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         GXt_SdtSDTEnvioCFERetorno1 = new SdtSDTEnvioCFERetorno(context);
         AV10auxErrorDsc = "";
         GXt_char2 = "";
         AV30Pgmname = "";
         // These one-element arrays are the cursor buffers. getResults writes row values into them
         // by index, so their order inside each group below must match the buf indices used there.
         P01L42_A1EmpCodigo = new long[1] ;
         P01L43_A860TarTipo = new short[1] ;
         P01L43_A859TarEmpCodigo = new long[1] ;
         P01L43_A2368TarUltimoEmpCodigo = new long[1] ;
         P01L43_n2368TarUltimoEmpCodigo = new bool[] {false} ;
         // Group 0 of the provider serves cursor P01L42 and group 1 serves P01L43, matching the
         // cursor numbers passed to pr_default.execute.
         this.pr_default = new DataStoreProvider(context, new jalrotix__default(),
            new Object[][] {
                new Object[] {
               P01L42_A1EmpCodigo
               }
               , new Object[] {
               P01L43_A860TarTipo, P01L43_A859TarEmpCodigo, P01L43_A2368TarUltimoEmpCodigo, P01L43_n2368TarUltimoEmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV30Pgmname = "JalroTix";
      }

      private short AV14CFEtipo ;
      private short AV25TipEnvio ;
      private short AV23TarefaAgendada ;
      private short AV18EnvioFuncao ;
      private short AV19ErrorCode ;
      private short AV8OrigemProcesso ;
      private short AV26TipoLog ;
      private short AV24TarTipo ;
      private short A860TarTipo ;
      private int AV12CFENumero ;
      private long AV15EmpCodigo ;
      private long AV17EmpCodigoInicial ;
      private long AV16EmpCodigoFinal ;
      private long AV28UltimoEmpCodigo ;
      private long A1EmpCodigo ;
      private long AV21MaximoEmpCodigo ;
      private long A859TarEmpCodigo ;
      private long A2368TarUltimoEmpCodigo ;
      private string GXt_char2 ;
      private string AV30Pgmname ;
      private DateTime AV29Now ;
      /// <summary>
      /// Set false at the start of each subroutine and checked by ExecutePrivate after each call to
      /// decide whether to clean up and stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds whether TarUltimoEmpCodigo was NULL in the row just read.
      /// </summary>
      private bool n2368TarUltimoEmpCodigo ;
      private string AV13CFESerie ;
      private string AV11CaminhoExe ;
      private string AV27TipoTarefaStr ;
      private string AV20ErrorDsc ;
      private string AV10auxErrorDsc ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE AV9SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV22SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno1 ;
      private IDataStoreProvider pr_default ;
      private long[] P01L42_A1EmpCodigo ;
      private short[] P01L43_A860TarTipo ;
      private long[] P01L43_A859TarEmpCodigo ;
      private long[] P01L43_A2368TarUltimoEmpCodigo ;
      private bool[] P01L43_n2368TarUltimoEmpCodigo ;
   }

   public class jalrotix__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The cursor definitions are built on first use and kept in a static array, so every
         // instance in the process shares them.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         Object[] prmP01L42;
         prmP01L42 = new Object[] {
         };
         Object[] prmP01L43;
         prmP01L43 = new Object[] {
         new ParDef("@AV24TarTipo",GXType.Int16,4,0)
         };
         // Both queries read with the SQL Server NOLOCK hint. The first uses TOP 1 with a
         // descending sort to fetch only the largest company code.
         def= new CursorDef[] {
             new CursorDef("P01L42", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L42,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01L43", "SELECT [TarTipo], [TarEmpCodigo], [TarUltimoEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarEmpCodigo] = 0 and [TarTipo] = @AV24TarTipo ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L43,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // The cursor number selects which buffer layout to fill from the current row, with columns
      // numbered from 1.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Besides the three values, the NULL state of column 3 goes into the flag buffer,
            // because a NULL column still yields a plain long here.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
      }
   }

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      // Parameter binding is left to the base helper, which uses the ParDef list declared for each
      // cursor, @AV24TarTipo for cursor 1.
      base.setParameters(cursor, stmt, parms);
   }

}

}
