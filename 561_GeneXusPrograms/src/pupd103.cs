/*
 * Checks, for one company RUC or for every company in TNUC007RUT when the RUC is blank, whether
 * that company's TCFE001 documents in the given signature-date range, excluding origin 5, carry
 * more than one CFEOrigem value. When they do, it sends a notification with error code 297 and the
 * message text from pcfe025 through pnuc025. The result text is "Completado", "RUT no encontrado"
 * or the text of a caught exception. pupd103__default builds each cursor's SQL per call, binds
 * only the parameters that SQL uses, and copies each row into the single-element arrays that
 * initialize gives to the DataStoreProvider. initialize must run before executePrivate, because it
 * creates pr_default and those buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using System.Web.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using com.genexus;
using GeneXus;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pupd103 : GXWinProcedure {
      /// <summary>
      /// The constructors without a caller context create their own GxContext and set IsMain, so
      /// cleanup closes the connections. The constructors at 49 and 56 reuse the caller's context
      /// and leave its connections open.
      /// </summary>
      public pupd103( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pupd103( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pupd103( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd103( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. It stores the arguments, builds cursors and buffers in initialize,
      /// runs the checks, and returns the result text through aP3_ErrorDsc.
      /// </summary>
      public void execute( DateTime aP0_iniDate ,
                           DateTime aP1_finDate ,
                           String aP2_pEmpRuc ,
                           out String aP3_ErrorDsc )
      {
         this.AV33iniDate = aP0_iniDate;
         this.AV32finDate = aP1_finDate;
         this.AV28pEmpRuc = aP2_pEmpRuc;
         this.AV25ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV25ErrorDsc;
      }

      /// <summary>
      /// Same path as execute, but the result text is the return value.
      /// </summary>
      public String executeUdp( DateTime aP0_iniDate ,
                                DateTime aP1_finDate ,
                                String aP2_pEmpRuc )
      {
         this.AV33iniDate = aP0_iniDate;
         this.AV32finDate = aP1_finDate;
         this.AV28pEmpRuc = aP2_pEmpRuc;
         this.AV25ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV25ErrorDsc;
         return AV25ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a new instance. That instance gets the
      /// caller's submit configuration and is initialized before it is queued, so its cursors exist
      /// when executePrivateCatch runs.
      /// </summary>
      public void executeSubmit( DateTime aP0_iniDate ,
                                 DateTime aP1_finDate ,
                                 String aP2_pEmpRuc ,
                                 out String aP3_ErrorDsc )
      {
         pupd103 objpupd103;
         objpupd103 = new pupd103();
         objpupd103.AV33iniDate = aP0_iniDate;
         objpupd103.AV32finDate = aP1_finDate;
         objpupd103.AV28pEmpRuc = aP2_pEmpRuc;
         objpupd103.AV25ErrorDsc = "" ;
         objpupd103.context.SetSubmitInitialConfig(context);
         objpupd103.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd103);
         aP3_ErrorDsc=this.AV25ErrorDsc;
      }

      /// <summary>
      /// Runs on a thread-pool thread. A failure is written to the event log, and the exception is
      /// not thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd103)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
         }
      }

      void executePrivate( )
      {
         try
         {
            // Stays 0 unless the company cursor returns at least one row; checked after the loop.
            AV36GXLvl3 = 0;
            // Hands the RUC to getDynamicStatement case 0 before execute, so the SQL for this call
            // filters by RUC only when one was given.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV28pEmpRuc ,
                                                 A156EmpRuc } ,
                                                 new int[]{
                                                 7, 7
                                                 }
            } );
            /* Using cursor P00PY2 */
            pr_default.execute(0, new Object[] {AV28pEmpRuc});
            // Reads company rows until the cursor reports status 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the buffers that getResults fills.
               A156EmpRuc = P00PY2_A156EmpRuc[0];
               A276EmpResNumero = P00PY2_A276EmpResNumero[0];
               n276EmpResNumero = P00PY2_n276EmpResNumero[0];
               A810EmpRazSocial = P00PY2_A810EmpRazSocial[0];
               AV36GXLvl3 = 1;
               // S111 filters documents by AV22EmpRuc, so it must be set before the call.
               AV22EmpRuc = A156EmpRuc;
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // A blank RUC that matched no rows is not an error. It falls through to "Completado",
            // while a given RUC with no row gives "RUT no encontrado".
            if ( AV36GXLvl3 == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28pEmpRuc)) )
               {
                  AV25ErrorDsc = "RUT no encontrado";
                  cleanup();
                  if (true) return;
               }
            }
            AV25ErrorDsc = "Completado";
         }
         catch ( Exception e )
         {
            // Any exception undoes pending work in the data stores and replaces the result text
            // with the exception text, which the caller then receives.
            context.RollbackDataStores("PUPD103");
            AV23ErrorCode = 101;
            AV24ErroDsc = e.ToString();
            AV25ErrorDsc = AV24ErroDsc;
         }
         // Reached after success or a caught exception. The early returns above call cleanup
         // themselves.
         cleanup();
      }

      /// <summary>
      /// For the company in AV22EmpRuc, scans its documents and calls S121 once when at least two
      /// different CFEOrigem values are found.
      /// </summary>
      protected void S111( )
      {
         /* 'SET CFE ORIGEN' Routine */
         AV9isFirst = true;
         AV30isMaisOrigens = false;
         // conditional_P00PY3 reads only the two dates from these values to shape the SQL. The
         // company filter is always present.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV33iniDate ,
                                              AV32finDate ,
                                              A448CFEDatAssinatura ,
                                              A812CFEOrigem ,
                                              AV22EmpRuc ,
                                              A446CFEEmpRuc } ,
                                              new int[]{
                                              8, 8, 8, 2, 7, 7
                                              }
         } );
         /* Using cursor P00PY3 */
         pr_default.execute(1, new Object[] {AV22EmpRuc, AV33iniDate, AV32finDate});
         // Rows are ordered by CFEEmpRuc alone, so their order within one company is not fixed.
         // Any value that differs from the first row's origin is enough.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A448CFEDatAssinatura = P00PY3_A448CFEDatAssinatura[0];
            A446CFEEmpRuc = P00PY3_A446CFEEmpRuc[0];
            A812CFEOrigem = P00PY3_A812CFEOrigem[0];
            A1EmpCodigo = P00PY3_A1EmpCodigo[0];
            A26CFEtipo = P00PY3_A26CFEtipo[0];
            A27CFESerie = P00PY3_A27CFESerie[0];
            A28CFENumero = P00PY3_A28CFENumero[0];
            // The first row sets the reference origin. For example, origins 1, 1, 3 set the
            // reference to 1 and break on the third row with AV30isMaisOrigens true. Origins 2, 2
            // end the loop with it false, and no notification is sent.
            if ( AV9isFirst )
            {
               AV31pCFEOrigem = A812CFEOrigem;
               AV9isFirst = false;
            }
            else
            {
               AV30isMaisOrigens = false;
               if ( AV31pCFEOrigem != A812CFEOrigem )
               {
                  AV30isMaisOrigens = true;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            pr_default.readNext(1);
         }
         // Closes the cursor both after the break and after the last row, so cursor 1 can be
         // opened again for the next company.
         pr_default.close(1);
         if ( AV30isMaisOrigens )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Builds a one-item notification for AV22EmpRuc and passes it to pnuc025.
      /// </summary>
      protected void S121( )
      {
         /* 'SET CFE ORIGEN DISTINTO' Routine */
         AV14ErrorCod = 297;
         GXt_char1 = AV15ErrorMsg;
         // pcfe025 returns the message for code 297 through its out parameter. GXt_char1 carries
         // that value into AV15ErrorMsg.
         new pcfe025(context, remoteHandle, jContext ).execute(  AV14ErrorCod,  0, out  GXt_char1) ;
         AV15ErrorMsg = GXt_char1;
         // The collection is created once in initialize and reused for every company in a run.
         // Clearing it means each call sends only the current company's notification.
         AV17SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
         AV18SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV18SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 3;
         AV18SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV14ErrorCod;
         AV18SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV15ErrorMsg;
         AV18SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV22EmpRuc;
         AV17SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV18SDTCreaNotificacion_Notificacion, 0);
         // The whole collection goes to pnuc025 in one call.
         new pnuc025(context, remoteHandle, jContext ).execute(  AV17SDTCreaNotificacion) ;
      }

      public override int getOutputType()
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain). Embedded calls leave
      /// the caller's connections open.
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
      /// Creates the result buffers and the DataStoreProvider. Each inner array list follows the
      /// same order as the buf indexes that getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         A156EmpRuc = "" ;
         P00PY2_A156EmpRuc = new string[] {""} ;
         P00PY2_A276EmpResNumero = new long[1] ;
         P00PY2_n276EmpResNumero = new bool[] {false} ;
         P00PY2_A810EmpRazSocial = new string[] {""} ;
         A810EmpRazSocial = "" ;
         AV22EmpRuc = "" ;
         AV24ErroDsc = "" ;
         A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
         A446CFEEmpRuc = "" ;
         P00PY3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00PY3_A446CFEEmpRuc = new string[] {""} ;
         P00PY3_A812CFEOrigem = new short[1] ;
         P00PY3_A1EmpCodigo = new long[1] ;
         P00PY3_A26CFEtipo = new short[1] ;
         P00PY3_A27CFESerie = new string[] {""} ;
         P00PY3_A28CFENumero = new int[1] ;
         A27CFESerie = "" ;
         AV15ErrorMsg = "" ;
         GXt_char1 = "" ;
         AV17SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV18SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         // The provider gets one buffer list per cursor: index 0 for the company cursor and index
         // 1 for the document cursor, matching getCursors.
         pr_default = new DataStoreProvider(context, new pupd103__default(),
            new Object[][] {
                new Object[] {
               P00PY2_A156EmpRuc, P00PY2_A276EmpResNumero, P00PY2_n276EmpResNumero, P00PY2_A810EmpRazSocial
               }
               , new Object[] {
               P00PY3_A448CFEDatAssinatura, P00PY3_A446CFEEmpRuc, P00PY3_A812CFEOrigem, P00PY3_A1EmpCodigo, P00PY3_A26CFEtipo, P00PY3_A27CFESerie, P00PY3_A28CFENumero
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV36GXLvl3 ;
      private short AV23ErrorCode ;
      private short A812CFEOrigem ;
      private short A26CFEtipo ;
      private short AV31pCFEOrigem ;
      private short AV14ErrorCod ;
      private int A28CFENumero ;
      private long A276EmpResNumero ;
      private long A1EmpCodigo ;
      private String AV28pEmpRuc ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private String AV22EmpRuc ;
      private String A446CFEEmpRuc ;
      private String GXt_char1 ;
      private DateTime AV33iniDate ;
      private DateTime AV32finDate ;
      private DateTime A448CFEDatAssinatura ;
      private bool n276EmpResNumero ;
      private bool returnInSub ;
      private bool AV9isFirst ;
      private bool AV30isMaisOrigens ;
      /// <summary>
      /// Result text handed back by execute, executeUdp and executeSubmit.
      /// </summary>
      private String AV25ErrorDsc ;
      private String A810EmpRazSocial ;
      private String AV24ErroDsc ;
      private String A27CFESerie ;
      private String AV15ErrorMsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00PY2_A156EmpRuc ;
      private long[] P00PY2_A276EmpResNumero ;
      private bool[] P00PY2_n276EmpResNumero ;
      private String[] P00PY2_A810EmpRazSocial ;
      private DateTime[] P00PY3_A448CFEDatAssinatura ;
      private String[] P00PY3_A446CFEEmpRuc ;
      private short[] P00PY3_A812CFEOrigem ;
      private long[] P00PY3_A1EmpCodigo ;
      private short[] P00PY3_A26CFEtipo ;
      private String[] P00PY3_A27CFESerie ;
      private int[] P00PY3_A28CFENumero ;
      private String aP3_ErrorDsc ;
      private SdtSDTCreaNotificacion AV17SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV18SDTCreaNotificacion_Notificacion ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter binding and the row copying for the two cursors that pupd103
   /// uses as cursors 0 and 1.
   /// </summary>
   public class pupd103__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once by the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Returns the SQL text and a one-entry flag array. A flag of 1 marks the RUC parameter as
      /// unused, and setParameters then skips it.
      /// </summary>
      protected Object[] conditional_P00PY2( IGxContext context ,
                                             String AV28pEmpRuc ,
                                             String A156EmpRuc )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int2 = new short[1];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT [EmpRuc], [EmpResNumero], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK)";
         // With a blank RUC there is no WHERE clause, so every company is read in RUC order and no
         // parameter is bound.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28pEmpRuc)) )
         {
            sWhereString = sWhereString + (String.IsNullOrEmpty(sWhereString) ? " ([EmpRuc] = @AV28pEmpRuc)" : " and ([EmpRuc] = @AV28pEmpRuc)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(sWhereString) )
         {
            scmdbuf += " WHERE" + sWhereString;
         }
         scmdbuf += " ORDER BY [EmpRuc]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Returns the SQL and three flags, for the RUC and the two dates. The RUC flag is never set,
      /// so the RUC is always bound.
      /// </summary>
      protected Object[] conditional_P00PY3( IGxContext context ,
                                             DateTime AV33iniDate ,
                                             DateTime AV32finDate ,
                                             DateTime A448CFEDatAssinatura ,
                                             short A812CFEOrigem ,
                                             String AV22EmpRuc ,
                                             String A446CFEEmpRuc )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int5 = new short[3];
         Object[] GXv_Object6 = new Object[2];
         scmdbuf = "SELECT [CFEDatAssinatura], [CFEEmpRuc], [CFEOrigem], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK)";
         // The company and origin filters are always present, so the date conditions below can
         // start with " and".
         scmdbuf = scmdbuf + " WHERE ([CFEEmpRuc] = @AV22EmpRuc)";
         scmdbuf = scmdbuf + " and ([CFEOrigem] <> 5)";
         // DateTime.MinValue means no bound. For example, a MinValue start date with a real end
         // date gives only the "<=" condition and flags {0,1,0}.
         if ( AV33iniDate != DateTime.MinValue )
         {
            sWhereString = sWhereString + " and ([CFEDatAssinatura] >= @AV33iniDate)";
         }
         else
         {
            GXv_int5[1] = 1;
         }
         if ( AV32finDate != DateTime.MinValue )
         {
            sWhereString = sWhereString + " and ([CFEDatAssinatura] <= @AV32finDate)";
         }
         else
         {
            GXv_int5[2] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [CFEEmpRuc]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Routes to the builder for the cursor. Its dynConstraints order matches the dynParam call
      /// for that cursor in pupd103.
      /// </summary>
      public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00PY2(context, (String)dynConstraints[0] , (String)dynConstraints[1] );
               case 1 :
                     return conditional_P00PY3(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies column values in SELECT order into the buffer arrays that pupd103 reads after each
      /// execute or readNext.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  break;
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  break;
         }
      }

      /// <summary>
      /// parms holds the flags first and then the values. Each zero flag binds its value at the
      /// next position, so the positions follow the order of the parameters left in the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[1]);
                  }
                  break;
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // With flags {0,1,0}, the RUC is bound at position 1 and this start date is
                     // skipped. The end date then takes position 2, which matches the single "<="
                     // condition in the SQL.
                     stmt.SetParameter(sIdx, (DateTime)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[5]);
                  }
                  break;
         }
      }

      /// <summary>
      /// Declares the parameter names and types for both cursors. The SQL itself comes from
      /// getDynamicStatement at run time.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PY2;
            prmP00PY2 = new Object[] {
            new Object[] {"@AV28pEmpRuc",SqlDbType.Char,12,0}
            } ;
            Object[] prmP00PY3;
            prmP00PY3 = new Object[] {
            new Object[] {"@AV22EmpRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@AV33iniDate",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV32finDate",SqlDbType.DateTime,8,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("P00PY2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PY2, 100,0, true, false )
               ,new CursorDef("P00PY3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PY3, 100,0, false, false )
            };
         }
      }
   }

   /// <summary>
   /// Empty subclass of GXJWin that only passes the handle and model context on to the base
   /// constructor.
   /// </summary>
   public class pcfe025_wrapper : GXJWin
   {
      public pcfe025_wrapper( int hnd ,
                              ModelContext jContext ) : base(hnd, jContext)
      {
      }
   }

}
