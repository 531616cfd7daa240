/*
 * Stores one return entry for a document identified by company RUC, issuer RUT, type, series and
 * number, and reports the sequence number used. ExecutePrivate does nothing if any of those five
 * key parts is blank or zero. Otherwise it asks pnuc308 which branch to take and pnuc140 for the
 * timestamp saved with the row. The cloud branch (S111) gets a sequence from pnuc095 and writes
 * through the Logs store. The on-premise branch (S121) computes the next sequence from
 * TENT001Retornos and inserts there. Both paths end in cleanup, which commits both stores.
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
   public class pent005 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so cleanup also
      /// closes the connections.
      /// </summary>
      public pent005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
	 IsMain = true;
	 context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; IsMain is false, so the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public pent005( IGxContext context )
      {
         this.context = context;
	 IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, then initialize must run before ExecutePrivate because
      /// it allocates the cursor buffers and providers. aP8 is both input and output: on the
      /// on-premise path a nonzero input is used as the sequence as given, and 0 asks for the next
      /// free one.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_EntRutEmi ,
                           short aP2_EntTipo ,
                           string aP3_EntSerie ,
                           int aP4_EntNumero ,
                           string aP5_EntRetMotivo ,
                           string aP6_EntRetDescripcion ,
                           short aP7_EntRetLogTipo ,
                           ref long aP8_EntRetSecuencial )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV23EntRutEmi = aP1_EntRutEmi;
         this.AV30EntTipo = aP2_EntTipo;
         this.AV31EntSerie = aP3_EntSerie;
         this.AV32EntNumero = aP4_EntNumero;
         this.AV26EntRetMotivo = aP5_EntRetMotivo;
         this.AV27EntRetDescripcion = aP6_EntRetDescripcion;
         this.AV28EntRetLogTipo = aP7_EntRetLogTipo;
         this.AV24EntRetSecuencial = aP8_EntRetSecuencial;
         initialize();
         ExecutePrivate();
         aP8_EntRetSecuencial=this.AV24EntRetSecuencial;
      }

      /// <summary>
      /// Passes the instance field aP8_EntRetSecuencial as the ref argument, so the input sequence
      /// is whatever that field holds (0 on a fresh instance), and returns the resulting
      /// AV24EntRetSecuencial.
      /// </summary>
      public long executeUdp( string aP0_EmpRuc ,
                              string aP1_EntRutEmi ,
                              short aP2_EntTipo ,
                              string aP3_EntSerie ,
                              int aP4_EntNumero ,
                              string aP5_EntRetMotivo ,
                              string aP6_EntRetDescripcion ,
                              short aP7_EntRetLogTipo )
      {
         execute(aP0_EmpRuc, aP1_EntRutEmi, aP2_EntTipo, aP3_EntSerie, aP4_EntNumero, aP5_EntRetMotivo, aP6_EntRetDescripcion, aP7_EntRetLogTipo, ref aP8_EntRetSecuencial);
         return AV24EntRetSecuencial ;
      }

      /// <summary>
      /// Same field setup as execute, but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EntRutEmi ,
                                 short aP2_EntTipo ,
                                 string aP3_EntSerie ,
                                 int aP4_EntNumero ,
                                 string aP5_EntRetMotivo ,
                                 string aP6_EntRetDescripcion ,
                                 short aP7_EntRetLogTipo ,
                                 ref long aP8_EntRetSecuencial )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV23EntRutEmi = aP1_EntRutEmi;
         this.AV30EntTipo = aP2_EntTipo;
         this.AV31EntSerie = aP3_EntSerie;
         this.AV32EntNumero = aP4_EntNumero;
         this.AV26EntRetMotivo = aP5_EntRetMotivo;
         this.AV27EntRetDescripcion = aP6_EntRetDescripcion;
         this.AV28EntRetLogTipo = aP7_EntRetLogTipo;
         this.AV24EntRetSecuencial = aP8_EntRetSecuencial;
         SubmitImpl();
         aP8_EntRetSecuencial=this.AV24EntRetSecuencial;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes whitespace-only strings count as empty. For example, series "  " or number
         // 0 skips every write, but cleanup below still runs and commits.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23EntRutEmi)) || (0==AV30EntTipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV31EntSerie)) || (0==AV32EntNumero) ) )
         {
            // The GXt_ temporaries carry the out values. The boolean picks the branch, and the
            // date-time becomes the reference timestamp in either branch.
            GXt_boolean1 = AV39isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV39isNuvem = GXt_boolean1;
            GXt_dtime2 = AV25EntRetFchHora;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV25EntRetFchHora = GXt_dtime2;
            if ( AV39isNuvem )
            {
               /* Execute user subroutine: 'CLOUD' */
               S111 ();
               // Both subroutines clear returnInSub on entry. A true value would end here through
               // cleanup, just as the normal path does.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               /* Execute user subroutine: 'ONPREMISE' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Cloud path: builds a key string from the document parts and asks pnuc095 for a sequence
      /// for "TLOG006". It then copies all values into the Lg fields and passes them to cursor
      /// P00DG2 of the Logs store.
      /// </summary>
      protected void S111( )
      {
         /* 'CLOUD' Routine */
         returnInSub = false;
         GXt_int3 = AV40LgEntRetSecuencial;
         // Numbers go through Str with a fixed width and are then trimmed. For example, RUC
         // "2100", RUT "2150", type 101, series "A" and number 45 give "2100_2150_101_A_45".
         new pnuc095(context ).execute( "TLOG006", StringUtil.Trim( AV16EmpRuc)+"_"+StringUtil.Trim( AV23EntRutEmi)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV30EntTipo), 3, 0))+"_"+StringUtil.Trim( AV31EntSerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV32EntNumero), 7, 0)), out  GXt_int3) ;
         AV40LgEntRetSecuencial = GXt_int3;
         A2474LgEntRetSecuencial = AV40LgEntRetSecuencial;
         A2476LgEntEmpRuc = AV16EmpRuc;
         A2477LgEntEntRutEmi = AV23EntRutEmi;
         A2478LgEntTipo = AV30EntTipo;
         A2479LgEntSerie = AV31EntSerie;
         A2480LgEntNumero = AV32EntNumero;
         A2475LgEntRefFchHora = AV25EntRetFchHora;
         A2481LgEntRetMotivo = AV26EntRetMotivo;
         A2482LgEntRetDescripcion = AV27EntRetDescripcion;
         A2483LgEntRetLogTipo = AV28EntRetLogTipo;
         /* Using cursor P00DG2 */
         pr_logs.execute(0, new Object[] {A2474LgEntRetSecuencial, A2475LgEntRefFchHora, A2476LgEntEmpRuc, A2477LgEntEntRutEmi, A2478LgEntTipo, A2479LgEntSerie, A2480LgEntNumero, A2481LgEntRetMotivo, A2482LgEntRetDescripcion, A2483LgEntRetLogTipo});
         pr_logs.close(0);
         // Flags tlog006 as updated for the smart cache after the write.
         pr_logs.SmartCacheProvider.SetUpdated("tlog006") ;
         // Status 1 from the write is treated as failure: the error flag is set, the standard
         // GXM_noupdate message is loaded, and the cloud sequence is reset to 0.
         if ( (pr_logs.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV40LgEntRetSecuencial = 0;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// On-premise path: when the caller passed 0, reads the highest EntRetSecuencial for the same
      /// five-part key and adds one. For example, existing rows 1, 2, 3 give 4, and no rows give 1.
      /// It then inserts the row with cursor P00DG4.
      /// </summary>
      protected void S121( )
      {
         /* 'ONPREMISE' Routine */
         returnInSub = false;
         if ( 0 == AV24EntRetSecuencial )
         {
            AV41GXLvl54 = 0;
            /* Using cursor P00DG3 */
            pr_default.execute(0, new Object[] {AV16EmpRuc, AV23EntRutEmi, AV30EntTipo, AV31EntSerie, AV32EntNumero});
            // Status 101 means no row. The break limits the loop to the single TOP 1 row, which
            // holds the highest sequence because of the DESC ordering.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286EntNumero = P00DG3_A286EntNumero[0];
               A285EntSerie = P00DG3_A285EntSerie[0];
               A284EntTipo = P00DG3_A284EntTipo[0];
               A282EntRutEmi = P00DG3_A282EntRutEmi[0];
               A156EmpRuc = P00DG3_A156EmpRuc[0];
               A907EntRetSecuencial = P00DG3_A907EntRetSecuencial[0];
               AV41GXLvl54 = 1;
               AV24EntRetSecuencial = A907EntRetSecuencial+1;
               break;
            }
            pr_default.close(0);
            // AV41GXLvl54 is still 0 only when the query returned no row, so this is the first
            // entry for this document.
            if ( AV41GXLvl54 == 0 )
            {
               AV24EntRetSecuencial = 1;
            }
         }
         A156EmpRuc = AV16EmpRuc;
         A282EntRutEmi = AV23EntRutEmi;
         A284EntTipo = AV30EntTipo;
         A285EntSerie = AV31EntSerie;
         A286EntNumero = AV32EntNumero;
         A907EntRetSecuencial = AV24EntRetSecuencial;
         A908EntRefFchHora = AV25EntRetFchHora;
         A1141EntRetMotivo = AV26EntRetMotivo;
         A910EntRetDescripcion = AV27EntRetDescripcion;
         A911EntRetLogTipo = AV28EntRetLogTipo;
         /* Using cursor P00DG4 */
         pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A907EntRetSecuencial, A908EntRefFchHora, A1141EntRetMotivo, A910EntRetDescripcion, A911EntRetLogTipo});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TENT001Retornos") ;
         // If the insert reports status 1, the error flag is set and the sequence returned to the
         // caller becomes 0.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV24EntRetSecuencial = 0;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Every ExecutePrivate path ends here. It closes cursors, closes connections only for a
      /// standalone run, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // Commits both the Logs and Default data stores by name.
         context.CommitDataStores("pent005", pr_logs, pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets fields to empty values and builds both providers. The P00DG3 arrays go into the
      /// slot for pr_default cursor 0, so getResults writes each fetched column into element 0,
      /// where S121 reads it. The order of that list must match getResults.
      /// </summary>
      public override void initialize( )
      {
         AV25EntRetFchHora = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A2476LgEntEmpRuc = "";
         A2477LgEntEntRutEmi = "";
         A2479LgEntSerie = "";
         A2475LgEntRefFchHora = (DateTime)(DateTime.MinValue);
         A2481LgEntRetMotivo = "";
         A2482LgEntRetDescripcion = "";
         Gx_emsg = "";
         P00DG3_A286EntNumero = new int[1] ;
         P00DG3_A285EntSerie = new string[] {""} ;
         P00DG3_A284EntTipo = new short[1] ;
         P00DG3_A282EntRutEmi = new string[] {""} ;
         P00DG3_A156EmpRuc = new string[] {""} ;
         P00DG3_A907EntRetSecuencial = new long[1] ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A156EmpRuc = "";
         A908EntRefFchHora = (DateTime)(DateTime.MinValue);
         A1141EntRetMotivo = "";
         A910EntRetDescripcion = "";
         pr_logs = new DataStoreProvider(context, new pent005__logs(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         pr_default = new DataStoreProvider(context, new pent005__default(),
            new Object[][] {
                new Object[] {
               P00DG3_A286EntNumero, P00DG3_A285EntSerie, P00DG3_A284EntTipo, P00DG3_A282EntRutEmi, P00DG3_A156EmpRuc, P00DG3_A907EntRetSecuencial
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV30EntTipo ;
      private short AV28EntRetLogTipo ;
      private short A2478LgEntTipo ;
      private short A2483LgEntRetLogTipo ;
      /// <summary>
      /// Set to 1 when the sequence lookup finds a row; otherwise it stays 0.
      /// </summary>
      private short AV41GXLvl54 ;
      private short A284EntTipo ;
      private short A911EntRetLogTipo ;
      private int AV32EntNumero ;
      private int GX_INS313 ;
      private int A2480LgEntNumero ;
      private int A286EntNumero ;
      private int GX_INS181 ;
      private long AV24EntRetSecuencial ;
      private long AV40LgEntRetSecuencial ;
      private long GXt_int3 ;
      private long A2474LgEntRetSecuencial ;
      private long A907EntRetSecuencial ;
      private String AV16EmpRuc ;
      private String AV23EntRutEmi ;
      private String A2476LgEntEmpRuc ;
      private String A2477LgEntEntRutEmi ;
      private String Gx_emsg ;
      private String A282EntRutEmi ;
      private String A156EmpRuc ;
      private DateTime AV25EntRetFchHora ;
      private DateTime GXt_dtime2 ;
      private DateTime A2475LgEntRefFchHora ;
      private DateTime A908EntRefFchHora ;
      private bool AV39isNuvem ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      private String AV31EntSerie ;
      private String AV26EntRetMotivo ;
      private String AV27EntRetDescripcion ;
      private String A2479LgEntSerie ;
      private String A2481LgEntRetMotivo ;
      private String A2482LgEntRetDescripcion ;
      private String A285EntSerie ;
      private String A1141EntRetMotivo ;
      private String A910EntRetDescripcion ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Ref storage used only by executeUdp to call execute.
      /// </summary>
      private long aP8_EntRetSecuencial ;
      private IDataStoreProvider pr_logs ;
      private IDataStoreProvider pr_default ;
      private int[] P00DG3_A286EntNumero ;
      private String[] P00DG3_A285EntSerie ;
      private short[] P00DG3_A284EntTipo ;
      private String[] P00DG3_A282EntRutEmi ;
      private String[] P00DG3_A156EmpRuc ;
      private long[] P00DG3_A907EntRetSecuencial ;
   }

   /// <summary>
   /// Cursor definitions for the Default store: cursor 0 is the sequence lookup and cursor 1 the
   /// insert, both on TENT001Retornos. def is static, so it is built once and shared by every
   /// instance.
   /// </summary>
   public class pent005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on first use and reused on later calls.
         if ( def == null )
         {
            Object[] prmP00DG3;
            // Parameter sizes match the table columns: 12-character RUC and RUT, 3-digit type,
            // 2-character series and 7-digit number.
            prmP00DG3 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV23EntRutEmi",GXType.Char,12,0) ,
            new ParDef("@AV30EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV31EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@AV32EntNumero",GXType.Int32,7,0)
            };
            Object[] prmP00DG4;
            // The insert sends the sequence as a 10-digit decimal and accepts descriptions up to
            // 5000 characters.
            prmP00DG4 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EntRutEmi",GXType.Char,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0) ,
            new ParDef("@EntRetSecuencial",GXType.Decimal,10,0) ,
            new ParDef("@EntRefFchHora",GXType.DateTime,8,8) ,
            new ParDef("@EntRetMotivo",GXType.VarChar,3,0) ,
            new ParDef("@EntRetDescripcion",GXType.VarChar,5000,0) ,
            new ParDef("@EntRetLogTipo",GXType.Int16,1,0)
            };
            // TOP 1 with every column ordered DESC returns the row with the largest
            // EntRetSecuencial for the exact key. NOLOCK means the read takes no shared locks.
            def= new CursorDef[] {
                new CursorDef("P00DG3", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntRetSecuencial] FROM [TENT001Retornos] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [EntRutEmi] = @AV23EntRutEmi and [EntTipo] = @AV30EntTipo and [EntSerie] = @AV31EntSerie and [EntNumero] = @AV32EntNumero ORDER BY [EmpRuc] DESC, [EntRutEmi] DESC, [EntTipo] DESC, [EntSerie] DESC, [EntNumero] DESC, [EntRetSecuencial] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00DG3,1,GxCacheFrequency.OFF,false,true ),
                new CursorDef("P00DG4", "INSERT INTO [TENT001Retornos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetSecuencial], [EntRefFchHora], [EntRetMotivo], [EntRetDescripcion], [EntRetLogTipo]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRetSecuencial, @EntRefFchHora, @EntRetMotivo, @EntRetDescripcion, @EntRetLogTipo)", GxErrorMask.GX_NOMASK,prmP00DG4)
             };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows. Columns are read in SELECT order into buffer slots in the
      /// order listed in initialize, and the two fixed-length Char columns are read with length 12.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 12) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 12) ;
                  ((long[]) buf[5])[0] = rslt.getLong(6) ;
                  break;
         }
      }

   }

}
