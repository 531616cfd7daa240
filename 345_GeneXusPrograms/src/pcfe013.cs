/*
 * Looks up whether a TCFE001 row already exists with the given RUC, CFE type, series and number
 * under a different company code and a status other than 1, and reports such a row as error 903
 * together with that company code. execute or executeUdp copy the arguments into fields.
 * initialize then builds the one-row buffers and the data store provider. executePrivate runs the
 * single cursor described by pcfe013__default, which binds the five values and fills the buffers
 * through getResults, and closes it before cleanup. When nothing matches, the error code stays 0,
 * the description stays empty and the emitter code stays 0.
 */
using System ;
using System.Data;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils ;

namespace GeneXus.Programs {
   public class pcfe013 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public pcfe013( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false keeps
      /// cleanup from closing that caller's connections.
      /// </summary>
      public pcfe013( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Series and number are ref, but executePrivate never changes them, so they come back as
      /// passed. The emitter code, error code and description are reset before the run, so a caller
      /// sees 0, 0 and an empty string when no conflicting row is found.
      /// </summary>
      public void execute( String aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           ref String aP3_CFESerie ,
                           ref int aP4_CFENumero ,
                           out long aP5_EmpCodigoEmissor ,
                           out short aP6_ErrorCode ,
                           out String aP7_ErrorDsc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV17EmpCodigo = aP1_EmpCodigo;
         this.AV18CFETipo = aP2_CFETipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         this.AV19EmpCodigoEmissor = 0 ;
         this.AV13ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_CFESerie=this.AV11CFESerie;
         aP4_CFENumero=this.AV12CFENumero;
         aP5_EmpCodigoEmissor=this.AV19EmpCodigoEmissor;
         aP6_ErrorCode=this.AV13ErrorCode;
         aP7_ErrorDsc=this.AV14ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description is the return value instead of an out argument.
      /// </summary>
      public String executeUdp( String aP0_EmpRuc ,
                                long aP1_EmpCodigo ,
                                short aP2_CFETipo ,
                                ref String aP3_CFESerie ,
                                ref int aP4_CFENumero ,
                                out long aP5_EmpCodigoEmissor ,
                                out short aP6_ErrorCode )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV17EmpCodigo = aP1_EmpCodigo;
         this.AV18CFETipo = aP2_CFETipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         this.AV19EmpCodigoEmissor = 0 ;
         this.AV13ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_CFESerie=this.AV11CFESerie;
         aP4_CFENumero=this.AV12CFENumero;
         aP5_EmpCodigoEmissor=this.AV19EmpCodigoEmissor;
         aP6_ErrorCode=this.AV13ErrorCode;
         aP7_ErrorDsc=this.AV14ErrorDsc;
         return AV14ErrorDsc ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread with a fresh instance that receives the inputs and
      /// the caller's context settings. The ref and out values are read from this instance's fields
      /// right after queuing, so they do not carry the worker's results.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_CFETipo ,
                                 ref String aP3_CFESerie ,
                                 ref int aP4_CFENumero ,
                                 out long aP5_EmpCodigoEmissor ,
                                 out short aP6_ErrorCode ,
                                 out String aP7_ErrorDsc )
      {
         pcfe013 objpcfe013;
         objpcfe013 = new pcfe013();
         objpcfe013.AV10EmpRuc = aP0_EmpRuc;
         objpcfe013.AV17EmpCodigo = aP1_EmpCodigo;
         objpcfe013.AV18CFETipo = aP2_CFETipo;
         objpcfe013.AV11CFESerie = aP3_CFESerie;
         objpcfe013.AV12CFENumero = aP4_CFENumero;
         objpcfe013.AV19EmpCodigoEmissor = 0 ;
         objpcfe013.AV13ErrorCode = 0 ;
         objpcfe013.AV14ErrorDsc = "" ;
         objpcfe013.context.SetSubmitInitialConfig(context);
         objpcfe013.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe013);
         aP3_CFESerie=this.AV11CFESerie;
         aP4_CFENumero=this.AV12CFENumero;
         aP5_EmpCodigoEmissor=this.AV19EmpCodigoEmissor;
         aP6_ErrorCode=this.AV13ErrorCode;
         aP7_ErrorDsc=this.AV14ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback whose state object is the queued instance; any exception is written
      /// to the event log under "Design" and raised again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe013)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("Design", e);
             throw e;
         }
      }

      private void executePrivate( )
      {
         // Cleared again so each run starts from "no conflict" even if these fields were set
         // earlier.
         AV13ErrorCode = 0 ;
         AV14ErrorDsc = "" ;
         /* Using cursor P00152 */
         pr_default.execute(0, new Object[] {AV10EmpRuc, AV18CFETipo, AV11CFESerie, AV12CFENumero, AV17EmpCodigo});
         // Status 101 means the cursor has no more rows. The query returns at most one row and the
         // loop breaks after it, so the body runs once or not at all.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29CFEStatus = P00152_A29CFEStatus[0];
            A1EmpCodigo = P00152_A1EmpCodigo[0];
            A28CFENumero = P00152_A28CFENumero[0];
            A27CFESerie = P00152_A27CFESerie[0];
            A26CFEtipo = P00152_A26CFEtipo[0];
            A446CFEEmpRuc = P00152_A446CFEEmpRuc[0];
            // The conflicting row's company code is returned as the emitter: a row with EmpCodigo
            // 42, found while the caller passed 7, gives 42.
            AV19EmpCodigoEmissor = A1EmpCodigo;
            AV13ErrorCode = 903;
            GXt_char1 = AV14ErrorDsc;
            // The base description for code 903 comes from pcfe025, and GXt_char1 carries it
            // through the out argument.
            new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
            // Appends a bracketed note with the other company code, formatted to 10 digits with no
            // decimals and then trimmed, so 42 is shown as "42".
            AV14ErrorDsc = AV14ErrorDsc + " [Hay otro CFE emitido por la sucursal del codigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCodigoEmissor), 10, 0)) + "]";
            break;
         }
         // Closing cursor 0 releases it whether or not a row was read, and cleanup must come after
         // this.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the program through
      /// exitApplication.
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
      /// Must run before executePrivate: it creates the one-element buffers that getResults fills
      /// and registers them, in column order, with the provider for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         A446CFEEmpRuc = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00152_A29CFEStatus = new short[1] ;
         P00152_A1EmpCodigo = new long[1] ;
         P00152_A28CFENumero = new int[1] ;
         P00152_A27CFESerie = new String[] {""} ;
         P00152_A26CFEtipo = new short[1] ;
         P00152_A446CFEEmpRuc = new String[] {""} ;
         A27CFESerie = "";
         // The buffer order here must match the buf indexes used in pcfe013__default.getResults,
         // because values are written by position.
         pr_default = new DataStoreProvider(context, new pcfe013__default(),
            new Object[][] {
                new Object[] {
               P00152_A29CFEStatus, P00152_A1EmpCodigo, P00152_A28CFENumero, P00152_A27CFESerie, P00152_A26CFEtipo, P00152_A446CFEEmpRuc
               }
            }
         );
         // Clears the context error code so that a previous failure does not carry into this run.
         context.Gx_err = 0;
      }

      private short AV18CFETipo ;
      private short AV13ErrorCode ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private int AV12CFENumero ;
      private int A28CFENumero ;
      private long AV17EmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Set only when a conflicting row is found; otherwise it stays 0 from the entry method.
      /// </summary>
      private long AV19EmpCodigoEmissor ;
      private String AV10EmpRuc ;
      private String scmdbuf ;
      private String A446CFEEmpRuc ;
      private String GXt_char1 ;
      private String AV11CFESerie ;
      private String AV14ErrorDsc ;
      private String A27CFESerie ;
      private IGxDataStore dsDefault ;
      private String aP3_CFESerie ;
      private int aP4_CFENumero ;
      private IDataStoreProvider pr_default ;
      private short[] P00152_A29CFEStatus ;
      private long[] P00152_A1EmpCodigo ;
      private int[] P00152_A28CFENumero ;
      private String[] P00152_A27CFESerie ;
      private short[] P00152_A26CFEtipo ;
      private String[] P00152_A446CFEEmpRuc ;
      private long aP5_EmpCodigoEmissor ;
      private short aP6_ErrorCode ;
      private String aP7_ErrorDsc ;
   }

   /// <summary>
   /// Describes cursor 0 for the provider: the SQL text, its parameter types, and how values are
   /// bound and read.
   /// </summary>
   public class pcfe013__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00152;
          // Parameter sizes follow the columns: the RUC is a fixed 12-character string, the series
          // a varchar of up to 2, the number 7 digits and the company code a 10-digit decimal.
          prmP00152 = new Object[] {
          new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@AV18CFETipo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV11CFESerie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@AV12CFENumero",SqlDbType.Int,7,0} ,
          new Object[] {"@AV17EmpCodigo",SqlDbType.Decimal,10,0}
          } ;
          // Matches the same RUC, type, series and number under any company code other than the
          // caller's and any status except 1. TOP 1 returns at most one such row, and NOLOCK reads
          // without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("P00152", "SELECT TOP 1 [CFEStatus], [EmpCodigo], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV10EmpRuc and [CFEtipo] = @AV18CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero) AND ([EmpCodigo] <> @AV17EmpCodigo) AND ([CFEStatus] <> 1) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00152,1, 0,true,true )
             };
          }
       }

      /// <summary>
      /// Copies the current row into the one-element buffers by column ordinal: status, company
      /// code, number, series, type, and the RUC read as a 12-character string. Each fetch
      /// overwrites the previous values.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 12);
                  return;
         }
      }

      /// <summary>
      /// Binds positions 1 to 5 in the order pcfe013.executePrivate passes them, which is also the
      /// order of the @ placeholders in the SQL. Reordering either side would bind values to the
      /// wrong columns.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  return;
         }
      }

   }

}
