/*
 * Runs an import of electronic receivers when at least one TNUC007Produtos row has EmpAmbiente 3.
 * S111 finds such a row, then S121 reads the GALRORIO parameter row to choose the path. The
 * initial-load path feeds pnuc299's collection to pnuc300. The incremental path calls pnuc264 from
 * the day of the last run, then pnuc099 with duplicate removal. On success, S131 stamps GALRORIO
 * with the time from pnuc140. S141 logs through plog004 from AV18ErrorCode, AV19ErrorDsc and
 * AV33TipoLog, which each caller sets just before calling. Every exit path runs cleanup, which
 * commits the default data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc137 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and looks up the three named data
      /// stores; IsMain is true, so cleanup closes the connections.
      /// </summary>
      public pnuc137( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc137( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Each subroutine call is followed by a returnInSub check, and every subroutine resets
         // that flag to false on entry.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // When S111 found no row, no log is written and only cleanup runs.
         if ( AV51isTemEmpresaProducao )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // Initial-load path: the sync time is stamped only after pnuc300 succeeds. A failing
            // or empty load therefore leaves GALRORIO unchanged, and the next run's S121 decides
            // again from the same stored value.
            if ( AV49isRealizaCargaInicial )
            {
               new pnuc299(context ).execute( out  AV50SDTReceptoresElectronicos, out  AV18ErrorCode, out  AV19ErrorDsc) ;
               // An error from pnuc299 or an empty collection ends the run without any log entry.
               if ( ( AV18ErrorCode == 0 ) && ( AV50SDTReceptoresElectronicos.Count != 0 ) )
               {
                  AV18ErrorCode = 0;
                  AV19ErrorDsc = "Iniciando carga de receptores electrónicos";
                  AV33TipoLog = 3;
                  // The start message is logged before pnuc300 runs, so it is written even if
                  // pnuc300 then fails.
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  new pnuc300(context ).execute(  AV50SDTReceptoresElectronicos,  true,  out  AV18ErrorCode, out  AV19ErrorDsc) ;
                  // A nonzero code from pnuc300 is not logged; only success leads on to S131.
                  if ( 0 == AV18ErrorCode )
                  {
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
                  else
                  {
                  }
               }
               else
               {
               }
            }
            else
            {
               // Incremental path: the query date is the stored sync time with its time part
               // cleared, e.g. a run stamped at 14:35 gives midnight of that same day.
               AV43DataConsultaDGI = DateTimeUtil.ResetTime( AV46DataHoraUltimaExecucao);
               AV41EmptyEmpRuc = "";
               AV40EmptyEmpRazSocial = "";
               GXt_dtime1 = DateTimeUtil.ResetTime( AV43DataConsultaDGI);
               GXt_char2 = "";
               // Both RUC arguments receive the same empty string and the name argument is empty,
               // so only the date argument carries a value.
               new pnuc264(context ).execute(  AV41EmptyEmpRuc,  AV41EmptyEmpRuc,  AV40EmptyEmpRazSocial,  GXt_dtime1, out  GXt_char2, out  AV52SDTDGIRucEmisoresTransicionMail, out  AV18ErrorCode, out  AV19ErrorDsc) ;
               // Error code 101 from pnuc264 is handled the same as 0.
               if ( ( AV18ErrorCode == 0 ) || ( AV18ErrorCode == 101 ) )
               {
                  AV22isRemoverDuplicados = true;
                  // pnuc099 takes the collection by ref with duplicate removal on. It reports a
                  // count in AV31ReceptoresCount, an error flag in AV21isError and a message in
                  // AV19ErrorDsc.
                  new pnuc099(context ).execute( ref  AV52SDTDGIRucEmisoresTransicionMail,  AV22isRemoverDuplicados, out  AV31ReceptoresCount, out  AV21isError, out  AV19ErrorDsc) ;
                  if ( ! AV21isError )
                  {
                     AV18ErrorCode = 0;
                     AV19ErrorDsc = "Fueron importados %1 nuevos receptores electrónicos de la DGI.";
                     // %1 is replaced with the count, trimmed of padding, and the other eight
                     // arguments are empty. For example, a count of 25 gives "Fueron importados 25
                     // nuevos receptores electrónicos de la DGI.".
                     AV19ErrorDsc = StringUtil.Format( AV19ErrorDsc, StringUtil.LTrimStr( (decimal)(AV31ReceptoresCount), 18, 0), "", "", "", "", "", "", "", "");
                     AV33TipoLog = 3;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     // Commits the stamped time right after S131; cleanup commits once more at the
                     // end.
                     context.CommitDataStores("pnuc137",pr_default);
                     AV19ErrorDsc = "";
                  }
                  else
                  {
                     // When pnuc099 fails, code 98 selects a message template from pnuc020. Its %1
                     // becomes the task description for domain value 9 and its %2 the message
                     // pnuc099 returned.
                     AV18ErrorCode = 98;
                     GXt_char2 = AV30auxErrorDsc;
                     new pnuc020(context ).execute(  AV18ErrorCode, out  GXt_char2) ;
                     AV30auxErrorDsc = GXt_char2;
                     AV19ErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,(short)9), AV19ErrorDsc, "", "", "", "", "", "", "");
                     AV33TipoLog = 1;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
               }
               else
               {
                  // When pnuc264 fails, the template gets only %1 and pnuc264's own message is
                  // appended after it. Nothing is logged here when that message is blank after
                  // trimming.
                  AV18ErrorCode = 98;
                  GXt_char2 = AV30auxErrorDsc;
                  new pnuc020(context ).execute(  AV18ErrorCode, out  GXt_char2) ;
                  AV30auxErrorDsc = GXt_char2;
                  AV30auxErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,(short)9), "", "", "", "", "", "", "", "");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19ErrorDsc)) )
                  {
                     AV19ErrorDsc = AV30auxErrorDsc + AV19ErrorDsc;
                     AV33TipoLog = 1;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
                  // Walks the collection with a 1-based index up to Count, logging each entry's
                  // own error code behind the same prefix from AV30auxErrorDsc.
                  if ( AV17SDTCFEErroRetornoCollection.Count > 0 )
                  {
                     AV53GXV1 = 1;
                     while ( AV53GXV1 <= AV17SDTCFEErroRetornoCollection.Count )
                     {
                        AV28SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV17SDTCFEErroRetornoCollection.Item(AV53GXV1));
                        AV18ErrorCode = AV28SDTCFEErroRetorno.gxTpr_Errorcode;
                        AV19ErrorDsc = AV30auxErrorDsc + AV28SDTCFEErroRetorno.gxTpr_Errordsc;
                        AV33TipoLog = 1;
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                        AV53GXV1 = (int)(AV53GXV1+1);
                     }
                  }
               }
            }
         }
         // Normal end of the run, also reached by every branch that logs nothing.
         cleanup();
      }

      /// <summary>
      /// Sets AV51isTemEmpresaProducao to true if cursor 0 (P00GR2) yields at least one row. The
      /// loop keeps reading until the cursor's status is 101, copying each row's columns into the A
      /// fields.
      /// </summary>
      protected void S111( )
      {
         /* 'EMPRESAS PRODUÇÃO' Routine */
         returnInSub = false;
         AV51isTemEmpresaProducao = false;
         /* Using cursor P00GR2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A451EmpAmbiente = P00GR2_A451EmpAmbiente[0];
            A1EmpCodigo = P00GR2_A1EmpCodigo[0];
            A169ProCodigo = P00GR2_A169ProCodigo[0];
            AV51isTemEmpresaProducao = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Reads the last sync time from the first GALRORIO row by ParCodigo. When pnuc308 returns
      /// true, the initial load is never chosen. When there is no GALRORIO row, the flag and the
      /// date keep their current values. On a new instance that means the incremental path,
      /// starting from DateTime.MinValue.
      /// </summary>
      protected void S121( )
      {
         /* 'PARÂMETROS' Routine */
         returnInSub = false;
         if ( new pnuc308(context).executeUdp( ) )
         {
            AV49isRealizaCargaInicial = false;
            /* Using cursor P00GR3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1180ParFchHorSncDGIRucEmisores = P00GR3_A1180ParFchHorSncDGIRucEmisores[0];
               n1180ParFchHorSncDGIRucEmisores = P00GR3_n1180ParFchHorSncDGIRucEmisores[0];
               A224ParCodigo = P00GR3_A224ParCodigo[0];
               AV46DataHoraUltimaExecucao = A1180ParFchHorSncDGIRucEmisores;
               // TOP 1 already limits the query to one row; the break stops after it.
               break;
            }
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P00GR4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1180ParFchHorSncDGIRucEmisores = P00GR4_A1180ParFchHorSncDGIRucEmisores[0];
               n1180ParFchHorSncDGIRucEmisores = P00GR4_n1180ParFchHorSncDGIRucEmisores[0];
               A224ParCodigo = P00GR4_A224ParCodigo[0];
               // A null column or DateTime.MinValue both select the initial load and set the start
               // date to DateTime.MinValue.
               if ( ( DateTime.MinValue == A1180ParFchHorSncDGIRucEmisores ) || P00GR4_n1180ParFchHorSncDGIRucEmisores[0] )
               {
                  AV49isRealizaCargaInicial = true;
                  AV46DataHoraUltimaExecucao = DateTime.MinValue;
               }
               else
               {
                  AV49isRealizaCargaInicial = false;
                  AV46DataHoraUltimaExecucao = A1180ParFchHorSncDGIRucEmisores;
               }
               break;
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Stamps every GALRORIO row, not only the first, with the time returned by pnuc140. UPDLOCK
      /// holds the rows from read to update.
      /// </summary>
      protected void S131( )
      {
         /* 'COMMIT' Routine */
         returnInSub = false;
         /* Using cursor P00GR5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1180ParFchHorSncDGIRucEmisores = P00GR5_A1180ParFchHorSncDGIRucEmisores[0];
            n1180ParFchHorSncDGIRucEmisores = P00GR5_n1180ParFchHorSncDGIRucEmisores[0];
            A224ParCodigo = P00GR5_A224ParCodigo[0];
            GXt_dtime1 = A1180ParFchHorSncDGIRucEmisores;
            GXt_dtime3 = GXt_dtime1;
            // The value loaded from the row is replaced by pnuc140's out value before the update,
            // so the old time only passes through the temporaries.
            new pnuc140(context ).execute( out  GXt_dtime3) ;
            GXt_dtime1 = GXt_dtime3;
            A1180ParFchHorSncDGIRucEmisores = GXt_dtime1;
            // Clearing the null flag makes P00GR6 write the new time as a non-null value.
            n1180ParFchHorSncDGIRucEmisores = false;
            /* Using cursor P00GR6 */
            pr_default.execute(4, new Object[] {n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A224ParCodigo});
            pr_default.close(4);
            // Marks GALRORIO as changed so the smart cache doesn't serve the previous sync time.
            pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Writes one entry through plog004 with AV18ErrorCode, AV19ErrorDsc, AV58Pgmname and
      /// AV33TipoLog. A TipoLog of 0 is logged as 3, and the field is reset to 0 afterward, so a
      /// caller that doesn't set it gets 3.
      /// </summary>
      protected void S141( )
      {
         /* 'GRAVA LOG' Routine */
         returnInSub = false;
         if ( 0 == AV33TipoLog )
         {
            AV33TipoLog = 3;
         }
         new plog004(context ).execute(  0L,  13,  AV18ErrorCode,  AV19ErrorDsc,  AV58Pgmname,  AV33TipoLog) ;
         AV33TipoLog = 0;
      }

      /// <summary>
      /// Commits pr_default before closing the cursors, so work done up to an early return is
      /// committed; connections are closed only when IsMain.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc137",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the collections and the one-element arrays that cursors 0 to 3 fill through
      /// getResults. The nested arrays handed to pr_default follow the order of pnuc137__default's
      /// CursorDef array, with an empty entry for the update cursor 4.
      /// </summary>
      public override void initialize( )
      {
         AV50SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
         AV19ErrorDsc = "";
         AV43DataConsultaDGI = (DateTime)(DateTime.MinValue);
         AV46DataHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
         AV41EmptyEmpRuc = "";
         AV40EmptyEmpRazSocial = "";
         AV52SDTDGIRucEmisoresTransicionMail = new GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "");
         AV30auxErrorDsc = "";
         GXt_char2 = "";
         AV17SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV28SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
         P00GR2_A451EmpAmbiente = new short[1] ;
         P00GR2_A1EmpCodigo = new long[1] ;
         P00GR2_A169ProCodigo = new long[1] ;
         P00GR3_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         P00GR3_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         P00GR3_A224ParCodigo = new long[1] ;
         A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         P00GR4_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         P00GR4_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         P00GR4_A224ParCodigo = new long[1] ;
         P00GR5_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         P00GR5_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         P00GR5_A224ParCodigo = new long[1] ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV58Pgmname = "";
         pr_dashboards = new DataStoreProvider(context, new pnuc137__dashboards(),
            new Object[][] {
            }
         );
         pr_logs = new DataStoreProvider(context, new pnuc137__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pnuc137__default(),
            new Object[][] {
                new Object[] {
               P00GR2_A451EmpAmbiente, P00GR2_A1EmpCodigo, P00GR2_A169ProCodigo
               }
               , new Object[] {
               P00GR3_A1180ParFchHorSncDGIRucEmisores, P00GR3_n1180ParFchHorSncDGIRucEmisores, P00GR3_A224ParCodigo
               }
               , new Object[] {
               P00GR4_A1180ParFchHorSncDGIRucEmisores, P00GR4_n1180ParFchHorSncDGIRucEmisores, P00GR4_A224ParCodigo
               }
               , new Object[] {
               P00GR5_A1180ParFchHorSncDGIRucEmisores, P00GR5_n1180ParFchHorSncDGIRucEmisores, P00GR5_A224ParCodigo
               }
               , new Object[] {
               }
            }
         );
         // AV58Pgmname is the program name that S141 passes to plog004 on every log entry.
         AV58Pgmname = "PNUC137";
         AV58Pgmname = "PNUC137";
      }

      /// <summary>
      /// AV18ErrorCode is shared between ExecutePrivate and S141 and also receives the out codes of
      /// the called programs.
      /// </summary>
      private short AV18ErrorCode ;
      private short AV33TipoLog ;
      private short A451EmpAmbiente ;
      private int AV53GXV1 ;
      private long AV31ReceptoresCount ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A224ParCodigo ;
      private string AV41EmptyEmpRuc ;
      private string GXt_char2 ;
      private string AV58Pgmname ;
      private DateTime AV46DataHoraUltimaExecucao ;
      private DateTime A1180ParFchHorSncDGIRucEmisores ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime3 ;
      private DateTime AV43DataConsultaDGI ;
      private bool returnInSub ;
      private bool AV51isTemEmpresaProducao ;
      private bool AV49isRealizaCargaInicial ;
      private bool AV22isRemoverDuplicados ;
      private bool AV21isError ;
      /// <summary>
      /// Null flag for A1180ParFchHorSncDGIRucEmisores, sent with it to the update cursor.
      /// </summary>
      private bool n1180ParFchHorSncDGIRucEmisores ;
      private string AV19ErrorDsc ;
      private string AV40EmptyEmpRazSocial ;
      private string AV30auxErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTReceptoresElectronicos_Item> AV50SDTReceptoresElectronicos ;
      private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> AV52SDTDGIRucEmisoresTransicionMail ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV17SDTCFEErroRetornoCollection ;
      private SdtSDTCFEErroRetorno AV28SDTCFEErroRetorno ;
      private short[] P00GR2_A451EmpAmbiente ;
      private long[] P00GR2_A1EmpCodigo ;
      private long[] P00GR2_A169ProCodigo ;
      private DateTime[] P00GR3_A1180ParFchHorSncDGIRucEmisores ;
      private bool[] P00GR3_n1180ParFchHorSncDGIRucEmisores ;
      private long[] P00GR3_A224ParCodigo ;
      private DateTime[] P00GR4_A1180ParFchHorSncDGIRucEmisores ;
      private bool[] P00GR4_n1180ParFchHorSncDGIRucEmisores ;
      private long[] P00GR4_A224ParCodigo ;
      private DateTime[] P00GR5_A1180ParFchHorSncDGIRucEmisores ;
      private bool[] P00GR5_n1180ParFchHorSncDGIRucEmisores ;
      private long[] P00GR5_A224ParCodigo ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Holds the SQL behind pr_default; the cursor at index n in getCursors is the one that
   /// pr_default.execute(n) runs.
   /// </summary>
   public class pnuc137__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
     }

     /// <summary>
     /// def is static, so the definitions are built on the first getCursors call and then shared by
     /// all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00GR2;
           prmP00GR2 = new Object[] {
           };
           Object[] prmP00GR3;
           prmP00GR3 = new Object[] {
           };
           Object[] prmP00GR4;
           prmP00GR4 = new Object[] {
           };
           Object[] prmP00GR5;
           prmP00GR5 = new Object[] {
           };
           Object[] prmP00GR6;
           // Parameters for P00GR6 in the order the UPDATE uses them; the date is marked Nullable.
           prmP00GR6 = new Object[] {
           new ParDef("@ParFchHorSncDGIRucEmisores",GXType.DateTime,10,5){Nullable=true} ,
           new ParDef("@ParCodigo",GXType.Decimal,10,0)
           };
           // P00GR3 and P00GR4 are the same TOP 1 query read with NOLOCK; P00GR5 reads every
           // GALRORIO row with UPDLOCK for the update in P00GR6.
           def= new CursorDef[] {
               new CursorDef("P00GR2", "SELECT [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpAmbiente] = 3 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GR2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00GR3", "SELECT TOP 1 [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GR3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GR4", "SELECT TOP 1 [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GR4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GR5", "SELECT [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GR5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00GR6", "UPDATE [GALRORIO] SET [ParFchHorSncDGIRucEmisores]=@ParFchHorSncDGIRucEmisores  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GR6)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize; wasNull(1), read after
      /// column 1, stores whether the sync time was NULL. Cursor 4 has no case because the UPDATE
      /// returns no rows.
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
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 2 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Binds the values given to pr_default.execute through the base helper; only cursor 4
      /// declares parameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
