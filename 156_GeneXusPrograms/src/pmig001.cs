/*
 * Checks whether the company with a given RUC may be handed to pmig005. It reports the outcome
 * through TpMsg (1 passed, 2 no RUC, 3 refused) and a formatted Spanish message. execute copies
 * the inputs into AV fields, and initialize creates the row buffers and the data store provider.
 * executePrivate then runs the checks in a fixed order and stops at the first one that refuses.
 * pmig001__default holds the five SQL cursors, binds the RUC or company code to them, and copies
 * each fetched row into the buffers that executePrivate reads.
 */
using System;
using System.Web;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class pmig001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections at the end.
      /// </summary>
      public pmig001( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmig001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the three outputs before running. initialize must come before executePrivate
      /// because it creates pr_default and the buffers the cursors fill. The outputs are copied
      /// back only after executePrivate returns.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           out string aP1_EmpRazSocial ,
                           out short aP2_TpMsg ,
                           out string aP3_ErrorDsc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV17EmpRazSocial = "" ;
         this.AV18TpMsg = 0 ;
         this.AV8ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_EmpRazSocial=this.AV17EmpRazSocial;
         aP2_TpMsg=this.AV18TpMsg;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Same as execute, except the error description comes back as the return value instead of as
      /// a fourth out parameter.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc
                                ,out string aP1_EmpRazSocial ,
                                out short aP2_TpMsg )
      {
         execute(aP0_EmpRuc, out aP1_EmpRazSocial, out aP2_TpMsg, out aP3_ErrorDsc);
         return AV8ErrorDsc ;
      }

      /// <summary>
      /// Builds a separate instance with its own context, seeds it with the RUC, and queues its
      /// executePrivate on the thread pool. This method returns without waiting for that run to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 out string aP1_EmpRazSocial ,
                                 out short aP2_TpMsg ,
                                 out string aP3_ErrorDsc )
      {
         pmig001 objpmig001;
         objpmig001 = new pmig001();
         objpmig001.AV10EmpRuc = aP0_EmpRuc;
         objpmig001.AV17EmpRazSocial = "" ;
         objpmig001.AV18TpMsg = 0 ;
         objpmig001.AV8ErrorDsc = "" ;
         objpmig001.context.SetSubmitInitialConfig(context);
         objpmig001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpmig001));
         aP1_EmpRazSocial=this.AV17EmpRazSocial;
         aP2_TpMsg=this.AV18TpMsg;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log under a fixed label, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The checks run in this order: RUC given, company row exists, pnuc269, daily reports,
      /// received entries, issued CFE. Each refusal sets TpMsg and a message, calls cleanup and
      /// returns, so later checks and pmig005 never run.
      /// </summary>
      private void executePrivate( )
      {
         AV8ErrorDsc = "";
         AV18TpMsg = 1;
         // RTrim makes an all-blank RUC count as empty. For example, "   " trims to "", giving
         // TpMsg 2 without touching the database.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpRuc)) )
         {
            AV18TpMsg = 2;
            AV8ErrorDsc = "!Es obligatorio informar el RUC!";
            cleanup();
            return  ;
         }
         AV12isExisteEmpresa = false;
         /* Using cursor P01282 */
         pr_default.execute(0, new Object[] {AV10EmpRuc});
         // The loop stops when status reaches 101, which it treats as no more rows. It breaks
         // after the first row anyway, and the SQL asks for TOP 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01282_A156EmpRuc[0];
            A810EmpRazSocial = P01282_A810EmpRazSocial[0];
            A1286EmpStatus = P01282_A1286EmpStatus[0];
            OV19EmpStatus = AV19EmpStatus;
            AV12isExisteEmpresa = true;
            // The company name captured here is reused in every later message, so this lookup must
            // stay ahead of the other checks.
            AV17EmpRazSocial = A810EmpRazSocial;
            AV19EmpStatus = A1286EmpStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No TNUC007RUT row for the RUC gives TpMsg 3. The %1 in the message is replaced by the
         // trimmed RUC.
         if ( ! AV12isExisteEmpresa )
         {
            AV18TpMsg = 3;
            AV8ErrorDsc = "!La empresa RUC %1 no existe en la Nube Migrate! Probablemente esa empresa ya fue eliminada previamente para permitir la migración del InHouse.";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         // When pnuc269 returns true for the RUC the company is refused. The message fills %1 with
         // the trimmed name and %2 with the trimmed RUC.
         if ( new pnuc269(context).executeUdp( AV10EmpRuc) )
         {
            AV18TpMsg = 3;
            AV8ErrorDsc = "!La empresa %1 (RUC %2) tiene una o más sucursales con licencia de PRODUCCIÓN y por eso NO puede ser migrada!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV17EmpRazSocial), StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         // AV14isTem is a shared found flag and is reset before each existence check, so an
         // earlier result cannot leak into the next one.
         AV14isTem = false;
         /* Using cursor P01283 */
         pr_default.execute(1, new Object[] {AV10EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A388RptRucEmi = P01283_A388RptRucEmi[0];
            A389RptDtaAssinatura = P01283_A389RptDtaAssinatura[0];
            A390RptSeq = P01283_A390RptSeq[0];
            AV14isTem = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A single TRPT001 row whose RptRucEmi equals the RUC is enough to refuse.
         if ( AV14isTem )
         {
            AV18TpMsg = 3;
            AV8ErrorDsc = "!La empresa %1 (RUC %2) tiene un o más reportes diarios. Es necesario solicitar licencia de TESTING/HOMOLOGACIÓN para todas las sucursales del RUC y limpiar la base de datos antes de permitir la migración!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV17EmpRazSocial), StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         AV14isTem = false;
         /* Using cursor P01284 */
         pr_default.execute(2, new Object[] {AV10EmpRuc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = P01284_A156EmpRuc[0];
            A282EntRutEmi = P01284_A282EntRutEmi[0];
            A284EntTipo = P01284_A284EntTipo[0];
            A285EntSerie = P01284_A285EntSerie[0];
            A286EntNumero = P01284_A286EntNumero[0];
            AV14isTem = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // A single TENT001 row for the RUC is enough to refuse.
         if ( AV14isTem )
         {
            AV18TpMsg = 3;
            AV8ErrorDsc = "!La empresa %1 (RUC %2) tiene un o más CFE Recibidos. Es necesario solicitar licencia de TESTING/HOMOLOGACIÓN para todas las sucursales del RUC y limpiar la base de datos antes de permitir la migración!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV17EmpRazSocial), StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         /* Using cursor P01285 */
         pr_default.execute(3, new Object[] {AV10EmpRuc});
         // The outer cursor walks every TNUC007 row with this RUC. For each EmpCodigo it probes
         // TCFE001 and stops at the first code that has a row. If TNUC007 has no rows, the flag
         // keeps the false set before the previous check, and this check passes.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P01285_A156EmpRuc[0];
            A1EmpCodigo = P01285_A1EmpCodigo[0];
            AV15AuxEmpCodigo = A1EmpCodigo;
            // The flag is reset per company code, so after the loop it describes only the last
            // code probed. That is the one that stopped the loop, or the final code when none had
            // a row.
            AV14isTem = false;
            /* Using cursor P01286 */
            pr_default.execute(4, new Object[] {AV15AuxEmpCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P01286_A1EmpCodigo[0];
               A26CFEtipo = P01286_A26CFEtipo[0];
               A27CFESerie = P01286_A27CFESerie[0];
               A28CFENumero = P01286_A28CFENumero[0];
               AV14isTem = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The inner cursor is closed on each pass so that execute(4) can reopen it for the
            // next company code.
            pr_default.close(4);
            if ( AV14isTem )
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // This is reached only when the current code had no TCFE001 row. After the break,
            // close(3) below still runs.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         if ( AV14isTem )
         {
            AV18TpMsg = 3;
            AV8ErrorDsc = "!La empresa %1 (RUC %2) tiene un o más CFE Emitidos. Es necesario solicitar licencia de TESTING/HOMOLOGACIÓN para todas las sucursales del RUC y limpiar la base de datos antes de permitir la migración!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV17EmpRazSocial), StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         // pmig005 is reached only when every check passed. TpMsg is set back to 1 and the success
         // message is built after it returns.
         new pmig005(context ).execute(  AV10EmpRuc) ;
         AV18TpMsg = 1;
         AV9ErrorCode = 0;
         AV8ErrorDsc = "¡La empresa %1 (RUC %2) ahora puede ser migrada desde el cliente InHouse! Todos los registros de la empresa fueron eliminados, incluso SUCURSALES, CAE y la EMPRESA.";
         // Both placeholders use trimmed values. For example, name "Foo SA   " and RUC "123 "
         // produce "Foo SA" and "123" in the text.
         AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( AV17EmpRazSocial), StringUtil.Trim( AV10EmpRuc), "", "", "", "", "", "", "");
         cleanup();
      }

      /// <summary>
      /// Every exit path of executePrivate ends here. Connections are closed only for the
      /// standalone instance.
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

      /// <summary>
      /// Each buffer is a one-element array that getResults overwrites per row. The array order
      /// given to the provider must match the cursor numbers and the column positions used in
      /// getResults. AV19EmpStatus starts at 1 before the company lookup overwrites it.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01282_A156EmpRuc = new string[] {""} ;
         P01282_A810EmpRazSocial = new string[] {""} ;
         P01282_A1286EmpStatus = new short[1] ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         AV19EmpStatus = 1;
         P01283_A388RptRucEmi = new string[] {""} ;
         P01283_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01283_A390RptSeq = new int[1] ;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
         P01284_A156EmpRuc = new string[] {""} ;
         P01284_A282EntRutEmi = new string[] {""} ;
         P01284_A284EntTipo = new short[1] ;
         P01284_A285EntSerie = new string[] {""} ;
         P01284_A286EntNumero = new int[1] ;
         A282EntRutEmi = "";
         A285EntSerie = "";
         P01285_A156EmpRuc = new string[] {""} ;
         P01285_A1EmpCodigo = new long[1] ;
         P01286_A1EmpCodigo = new long[1] ;
         P01286_A26CFEtipo = new short[1] ;
         P01286_A27CFESerie = new string[] {""} ;
         P01286_A28CFENumero = new int[1] ;
         A27CFESerie = "";
         // The outer array index is the cursor number passed to pr_default.execute, getStatus and
         // close, from 0 for P01282 to 4 for P01286.
         pr_default = new DataStoreProvider(context, new pmig001__default(),
            new Object[][] {
                new Object[] {
               P01282_A156EmpRuc, P01282_A810EmpRazSocial, P01282_A1286EmpStatus
               }
               , new Object[] {
               P01283_A388RptRucEmi, P01283_A389RptDtaAssinatura, P01283_A390RptSeq
               }
               , new Object[] {
               P01284_A156EmpRuc, P01284_A282EntRutEmi, P01284_A284EntTipo, P01284_A285EntSerie, P01284_A286EntNumero
               }
               , new Object[] {
               P01285_A156EmpRuc, P01285_A1EmpCodigo
               }
               , new Object[] {
               P01286_A1EmpCodigo, P01286_A26CFEtipo, P01286_A27CFESerie, P01286_A28CFENumero
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18TpMsg ;
      private short A1286EmpStatus ;
      private short OV19EmpStatus ;
      private short AV19EmpStatus ;
      private short A284EntTipo ;
      private short A26CFEtipo ;
      private short AV9ErrorCode ;
      private int A390RptSeq ;
      private int A286EntNumero ;
      private int A28CFENumero ;
      private long A1EmpCodigo ;
      private long AV15AuxEmpCodigo ;
      private string AV10EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A388RptRucEmi ;
      private string A282EntRutEmi ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV12isExisteEmpresa ;
      private bool AV14isTem ;
      private string AV8ErrorDsc ;
      private string A810EmpRazSocial ;
      private string AV17EmpRazSocial ;
      private string A285EntSerie ;
      private string A27CFESerie ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01282_A156EmpRuc ;
      private string[] P01282_A810EmpRazSocial ;
      private short[] P01282_A1286EmpStatus ;
      private string[] P01283_A388RptRucEmi ;
      private DateTime[] P01283_A389RptDtaAssinatura ;
      private int[] P01283_A390RptSeq ;
      private string[] P01284_A156EmpRuc ;
      private string[] P01284_A282EntRutEmi ;
      private short[] P01284_A284EntTipo ;
      private string[] P01284_A285EntSerie ;
      private int[] P01284_A286EntNumero ;
      private string[] P01285_A156EmpRuc ;
      private long[] P01285_A1EmpCodigo ;
      private long[] P01286_A1EmpCodigo ;
      private short[] P01286_A26CFEtipo ;
      private string[] P01286_A27CFESerie ;
      private int[] P01286_A28CFENumero ;
      private string aP1_EmpRazSocial ;
      private short aP2_TpMsg ;
      private string aP3_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter binding and row copying for the five cursors that pmig001 drives
   /// through pr_default.
   /// </summary>
   public class pmig001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01282;
          prmP01282 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP01283;
          prmP01283 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP01284;
          prmP01284 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP01285;
          prmP01285 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP01286;
          prmP01286 = new Object[] {
          new Object[] {"@AV15AuxEmpCodigo",SqlDbType.Decimal,10,0}
          };
          // Four queries use TOP 1 because only the existence or the first row matters. P01285 has
          // no TOP because every company code for the RUC has to be walked. Each query reads WITH
          // (NOLOCK).
          def= new CursorDef[] {
              new CursorDef("P01282", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01282,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01283", "SELECT TOP 1 [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV10EmpRuc ORDER BY [RptRucEmi] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01283,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01284", "SELECT TOP 1 [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01284,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01285", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01285,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01286", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV15AuxEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01286,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of the buffers registered for that cursor, using 1-based
    /// column positions. Fixed-length Char(12) columns use getString with length 12, and
    /// variable-length text uses getVarchar.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

    /// <summary>
    /// Binds the single parameter of each cursor. Cursors 0 to 3 take the RUC string, and cursor 4
    /// takes the company code as a long, declared Decimal(10,0).
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
