/*
 * Finds which kinds of CAE a company can currently use for a given CFE type, and reports whether
 * more than one kind is available. execute stores the inputs, initialize builds the row buffers
 * and the pnuc678__default cursor helper, and ExecutePrivate then runs three nested queries: first
 * the company's RUC, then the CAEs for that RUC and type that are valid today, then, for each CAE,
 * the company's branch ranges that still have a next number within the CAE's end number. Each
 * matching range adds the CAE's special type, or 0 for a non-special CAE, to a raw list. S111
 * reduces that list to distinct values in first-seen order, which become the output list and set
 * the flag. Failures are logged, and cleanup then closes the cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A run keeps its state in the AV and A fields: inputs are copied into AV fields, the cursors
   /// fill the A fields row by row, and results are copied back out of AV fields at the end.
   /// </summary>
   public class pnuc678 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain marks that
      /// this instance owns the connections that cleanup closes.
      /// </summary>
      public pnuc678( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc678( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start as false and an empty list, so a company with no usable CAE gets exactly
      /// those back. initialize must run before ExecutePrivate because it creates the cursor
      /// buffers, the provider and the date used by the second query.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CAETipoCFE ,
                           out bool aP2_isMaisQueUmCAEDisponivel ,
                           out GxSimpleCollection<short> aP3_CAEsFiltrados )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CAETipoCFE = aP1_CAETipoCFE;
         this.AV21isMaisQueUmCAEDisponivel = false ;
         this.AV22CAEsFiltrados = new GxSimpleCollection<short>() ;
         initialize();
         ExecutePrivate();
         aP2_isMaisQueUmCAEDisponivel=this.AV21isMaisQueUmCAEDisponivel;
         aP3_CAEsFiltrados=this.AV22CAEsFiltrados;
      }

      /// <summary>
      /// Function-style form: the list goes out through the aP3_CAEsFiltrados field and is also
      /// returned, while the flag still comes back as an out parameter.
      /// </summary>
      public GxSimpleCollection<short> executeUdp( long aP0_EmpCodigo ,
                                                   short aP1_CAETipoCFE ,
                                                   out bool aP2_isMaisQueUmCAEDisponivel )
      {
         execute(aP0_EmpCodigo, aP1_CAETipoCFE, out aP2_isMaisQueUmCAEDisponivel, out aP3_CAEsFiltrados);
         return AV22CAEsFiltrados ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the work is started through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CAETipoCFE ,
                                 out bool aP2_isMaisQueUmCAEDisponivel ,
                                 out GxSimpleCollection<short> aP3_CAEsFiltrados )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CAETipoCFE = aP1_CAETipoCFE;
         this.AV21isMaisQueUmCAEDisponivel = false ;
         this.AV22CAEsFiltrados = new GxSimpleCollection<short>() ;
         SubmitImpl();
         aP2_isMaisQueUmCAEDisponivel=this.AV21isMaisQueUmCAEDisponivel;
         aP3_CAEsFiltrados=this.AV22CAEsFiltrados;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* Using cursor P01F62 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // Cursor 0 selects TOP 1 by company code, so this loop runs at most once and leaves
            // that company's RUC in AV13EmpRUC. Status 101 marks that no rows are left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P01F62_A1EmpCodigo[0];
               A156EmpRuc = P01F62_A156EmpRuc[0];
               AV13EmpRUC = A156EmpRuc;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor P01F63 */
            pr_default.execute(1, new Object[] {AV13EmpRUC, AV9CAETipoCFE, Gx_date});
            // Cursor 1 returns the CAEs for that RUC and CFE type whose authorization date is on
            // or before today and whose expiry is on or after today, so a CAE that expires today
            // still counts. Rows come back with CAEPadrao descending, which sets the order of the
            // values collected below.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A30CAESeq = P01F63_A30CAESeq[0];
               A151CAENroFim = P01F63_A151CAENroFim[0];
               A1488CAEEspecial = P01F63_A1488CAEEspecial[0];
               n1488CAEEspecial = P01F63_n1488CAEEspecial[0];
               A1692CAETipoCAEEspecial = P01F63_A1692CAETipoCAEEspecial[0];
               n1692CAETipoCAEEspecial = P01F63_n1692CAETipoCAEEspecial[0];
               A152CAEDtaAutorizacao = P01F63_A152CAEDtaAutorizacao[0];
               A153CAEDtaVencimento = P01F63_A153CAEDtaVencimento[0];
               A155CAETipoCFE = P01F63_A155CAETipoCFE[0];
               A469CAERuc = P01F63_A469CAERuc[0];
               A154CAEPadrao = P01F63_A154CAEPadrao[0];
               /* Using cursor P01F64 */
               pr_default.execute(2, new Object[] {A30CAESeq, AV8EmpCodigo, A151CAENroFim});
               // For each CAE, cursor 2 finds this company's branch ranges under that CAESeq whose
               // next number to use is nonzero and not past CAENroFim, and whose emission type is
               // 0 or 1. Example: with CAENroFim 500, ranges whose next numbers are 500 and 501
               // keep only the first.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A523FxaCodigo = P01F64_A523FxaCodigo[0];
                  A1560EmpCAETpoEmissao = P01F64_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P01F64_n1560EmpCAETpoEmissao[0];
                  A904EmpCAEProxNumUtilizar = P01F64_A904EmpCAEProxNumUtilizar[0];
                  A1382FsuEmpCodigo = P01F64_A1382FsuEmpCodigo[0];
                  A1560EmpCAETpoEmissao = P01F64_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P01F64_n1560EmpCAETpoEmissao[0];
                  A904EmpCAEProxNumUtilizar = P01F64_A904EmpCAEProxNumUtilizar[0];
                  // The list gets one entry per matching range, so a CAE with three usable ranges
                  // adds its value three times, and S111 removes the repeats. A special CAE
                  // contributes its special type and any other CAE contributes 0, so the list
                  // holds kinds of CAE, not sequence numbers.
                  if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
                  {
                     AV18CAEs.Add(A1692CAETipoCAEEspecial, 0);
                  }
                  else
                  {
                     AV18CAEs.Add(0, 0);
                  }
                  pr_default.readNext(2);
               }
               // The inner cursor is closed before the outer one advances, so the next CAE can
               // reopen it with new parameters.
               pr_default.close(2);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Turns the raw list in AV18CAEs into the distinct values in AV22CAEsFiltrados.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Example: the raw list [0, 3, 0] filters to [0, 3], whose count of 2 sets the flag to
            // true; [0, 0] filters to [0] and the flag stays false.
            if ( AV22CAEsFiltrados.Count > 1 )
            {
               AV21isMaisQueUmCAEDisponivel = true;
            }
         }
         catch ( Exception e )
         {
            // Error code 930 is resolved to its text by pcfe025. The program name and the
            // exception message then fill that text's placeholders, and the text goes to the log
            // (plog004), as pcae001 does. Outputs keep whatever was gathered before the failure.
            AV17AuxException = e.Message;
            AV10ErrorCode = 930;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV28Pgmname, AV17AuxException, "", "", "", "", "", "", "");
            try
            {
               new plog004(context ).execute(  AV8EmpCodigo,  2,  AV10ErrorCode,  AV11ErrorDsc,  AV28Pgmname,  1) ;
            }
            catch ( Exception )
            {
            }
         }
         // Reached both after success and after a failure has been logged.
         cleanup();
      }

      /// <summary>
      /// Removes duplicates from AV18CAEs by searching the output list for each value, which keeps
      /// first-seen order. The collections are 1-based, so both loops run from 1 to Count
      /// inclusive, and values already in AV22CAEsFiltrados are matched against too.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV18CAEs.Count )
         {
            AV20CAE = AV18CAEs.GetNumeric(AV29GXV1);
            AV19isExiste = false;
            AV30GXV2 = 1;
            while ( AV30GXV2 <= AV22CAEsFiltrados.Count )
            {
               AV23CAEFiltrados = AV22CAEsFiltrados.GetNumeric(AV30GXV2);
               // The inner loop does not stop at the first match; it only records that a match was
               // found.
               if ( AV20CAE == AV23CAEFiltrados )
               {
                  AV19isExiste = true;
               }
               AV30GXV2 = (int)(AV30GXV2+1);
            }
            if ( ! AV19isExiste )
            {
               AV22CAEsFiltrados.Add(AV20CAE, 0);
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
      }

      /// <summary>
      /// Closes the cursors, then closes connections only if this instance created the context,
      /// then ends the procedure run.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array that the provider refills on every row read. The order
      /// of the arrays in each inner Object[] must match the buffer indexes that
      /// pnuc678__default.getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV22CAEsFiltrados = new GxSimpleCollection<short>();
         P01F62_A1EmpCodigo = new long[1] ;
         P01F62_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV13EmpRUC = "";
         Gx_date = DateTime.MinValue;
         P01F63_A30CAESeq = new long[1] ;
         P01F63_A151CAENroFim = new int[1] ;
         P01F63_A1488CAEEspecial = new string[] {""} ;
         P01F63_n1488CAEEspecial = new bool[] {false} ;
         P01F63_A1692CAETipoCAEEspecial = new short[1] ;
         P01F63_n1692CAETipoCAEEspecial = new bool[] {false} ;
         P01F63_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P01F63_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P01F63_A155CAETipoCFE = new short[1] ;
         P01F63_A469CAERuc = new string[] {""} ;
         P01F63_A154CAEPadrao = new string[] {""} ;
         A1488CAEEspecial = "";
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A469CAERuc = "";
         A154CAEPadrao = "";
         P01F64_A523FxaCodigo = new long[1] ;
         P01F64_A30CAESeq = new long[1] ;
         P01F64_A1560EmpCAETpoEmissao = new short[1] ;
         P01F64_n1560EmpCAETpoEmissao = new bool[] {false} ;
         P01F64_A904EmpCAEProxNumUtilizar = new int[1] ;
         P01F64_A1382FsuEmpCodigo = new long[1] ;
         AV18CAEs = new GxSimpleCollection<short>();
         AV17AuxException = "";
         AV11ErrorDsc = "";
         GXt_char1 = "";
         AV28Pgmname = "";
         pr_default = new DataStoreProvider(context, new pnuc678__default(),
            new Object[][] {
                new Object[] {
               P01F62_A1EmpCodigo, P01F62_A156EmpRuc
               }
               , new Object[] {
               P01F63_A30CAESeq, P01F63_A151CAENroFim, P01F63_A1488CAEEspecial, P01F63_n1488CAEEspecial, P01F63_A1692CAETipoCAEEspecial, P01F63_n1692CAETipoCAEEspecial, P01F63_A152CAEDtaAutorizacao, P01F63_A153CAEDtaVencimento, P01F63_A155CAETipoCFE, P01F63_A469CAERuc,
               P01F63_A154CAEPadrao
               }
               , new Object[] {
               P01F64_A523FxaCodigo, P01F64_A30CAESeq, P01F64_A1560EmpCAETpoEmissao, P01F64_n1560EmpCAETpoEmissao, P01F64_A904EmpCAEProxNumUtilizar, P01F64_A1382FsuEmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV28Pgmname = "PNUC678";
         // Today's date is taken once per run, so every CAE row is checked against the same day.
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV9CAETipoCFE ;
      private short A1692CAETipoCAEEspecial ;
      private short A155CAETipoCFE ;
      private short A1560EmpCAETpoEmissao ;
      private short AV10ErrorCode ;
      private short AV20CAE ;
      private short AV23CAEFiltrados ;
      private int A151CAENroFim ;
      private int A904EmpCAEProxNumUtilizar ;
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private string A156EmpRuc ;
      private string AV13EmpRUC ;
      private string A469CAERuc ;
      private string GXt_char1 ;
      private string AV28Pgmname ;
      private DateTime Gx_date ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private bool AV21isMaisQueUmCAEDisponivel ;
      private bool n1488CAEEspecial ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n1560EmpCAETpoEmissao ;
      /// <summary>
      /// Checked by ExecutePrivate right after S111 returns; S111 resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV19isExiste ;
      private string A1488CAEEspecial ;
      private string A154CAEPadrao ;
      private string AV17AuxException ;
      private string AV11ErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Output list of distinct CAE kinds, which is also the list S111 appends to.
      /// </summary>
      private GxSimpleCollection<short> AV22CAEsFiltrados ;
      private IDataStoreProvider pr_default ;
      private long[] P01F62_A1EmpCodigo ;
      private string[] P01F62_A156EmpRuc ;
      private long[] P01F63_A30CAESeq ;
      private int[] P01F63_A151CAENroFim ;
      private string[] P01F63_A1488CAEEspecial ;
      private bool[] P01F63_n1488CAEEspecial ;
      private short[] P01F63_A1692CAETipoCAEEspecial ;
      private bool[] P01F63_n1692CAETipoCAEEspecial ;
      private DateTime[] P01F63_A152CAEDtaAutorizacao ;
      private DateTime[] P01F63_A153CAEDtaVencimento ;
      private short[] P01F63_A155CAETipoCFE ;
      private string[] P01F63_A469CAERuc ;
      private string[] P01F63_A154CAEPadrao ;
      private long[] P01F64_A523FxaCodigo ;
      private long[] P01F64_A30CAESeq ;
      private short[] P01F64_A1560EmpCAETpoEmissao ;
      private bool[] P01F64_n1560EmpCAETpoEmissao ;
      private int[] P01F64_A904EmpCAEProxNumUtilizar ;
      private long[] P01F64_A1382FsuEmpCodigo ;
      /// <summary>
      /// Raw CAE kinds, one per matching range, and possibly repeated.
      /// </summary>
      private GxSimpleCollection<short> AV18CAEs ;
      private bool aP2_isMaisQueUmCAEDisponivel ;
      private GxSimpleCollection<short> aP3_CAEsFiltrados ;
   }

   /// <summary>
   /// Cursor helper for pnuc678. Positions 0, 1 and 2 in getCursors and getResults must match the
   /// cursor numbers that ExecutePrivate passes to pr_default.
   /// </summary>
   public class pnuc678__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static and built once, on first use, then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter definitions are positional, so their order must match the Object[] passed to
          // pr_default.execute for the same cursor.
          Object[] prmP01F62;
          prmP01F62 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01F63;
          prmP01F63 = new Object[] {
          new ParDef("@AV13EmpRUC",GXType.VarChar,12,0) ,
          new ParDef("@AV9CAETipoCFE",GXType.Int16,3,0) ,
          new ParDef("@Gx_date",GXType.Date,8,0)
          };
          Object[] prmP01F64;
          prmP01F64 = new Object[] {
          new ParDef("@CAESeq",GXType.Int64,10,0) ,
          new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@CAENroFim",GXType.Int32,7,0)
          };
          // All three queries read WITH (NOLOCK), so they can see rows that concurrent
          // transactions have not yet committed.
          def= new CursorDef[] {
              new CursorDef("P01F62", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F62,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01F63", "SELECT [CAESeq], [CAENroFim], [CAEEspecial], [CAETipoCAEEspecial], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAETipoCFE], [CAERuc], [CAEPadrao] FROM [TCAE001] WITH (NOLOCK) WHERE ([CAERuc] = @AV13EmpRUC and [CAETipoCFE] = @AV9CAETipoCFE) AND ([CAEDtaVencimento] >= @Gx_date) AND ([CAEDtaAutorizacao] <= @Gx_date) ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F63,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01F64", "SELECT T1.[FxaCodigo], T1.[CAESeq], T2.[EmpCAETpoEmissao], T2.[EmpCAEProxNumUtilizar], T1.[FsuEmpCodigo] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo]) WHERE (T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV8EmpCodigo) AND (Not (T2.[EmpCAEProxNumUtilizar] = convert(int, 0))) AND (T2.[EmpCAEProxNumUtilizar] <= @CAENroFim) AND (T2.[EmpCAETpoEmissao] IN (0,1)) ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F64,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers registered in initialize. Column numbers are 1-based
    /// and follow the SELECT order, and wasNull, called right after a read, records whether that
    /// column was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // CAERuc is read as a 12-character string, the same width as the RUC parameter of
             // this query.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                ((string[]) buf[9])[0] = rslt.getString(8, 12);
                ((string[]) buf[10])[0] = rslt.getVarchar(9);
                return;
             // For cursor 2, buf[3] receives the null flag for EmpCAETpoEmissao, which
             // ExecutePrivate copies into n1560EmpCAETpoEmissao.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
       }
    }

 }

}
