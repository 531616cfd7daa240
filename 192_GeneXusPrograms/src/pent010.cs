/*
 * Processes a DGI rejection message that lists voided CFEs. The input XML is handed to pent006,
 * which fills the result structure. The receiving company's RUC from its cover section must exist
 * in TEMP, and the list of voided items must not be empty. The XML is then stored once through
 * S111. For every listed CFE, the matching TENT001 row is updated through cursor P00FZ3 and one
 * notification is sent through pnuc024. Errors pass through the shared AV12ErrorCode and
 * AV13ErrorDsc fields to S121 for logging, and cleanup commits the data store before each return
 * from ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class pent010 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pent010( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Nested call: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pent010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the XML into the field, creates a fresh result structure, runs initialize and then
      /// ExecutePrivate, and copies both values back; the XML goes to pnuc098 by ref in S111, so
      /// the returned text is whatever that call leaves.
      /// </summary>
      public void execute( ref string aP0_XMLEntrada ,
                           out SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI )
      {
         this.AV9XMLEntrada = aP0_XMLEntrada;
         this.AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         initialize();
         ExecutePrivate();
         aP0_XMLEntrada=this.AV9XMLEntrada;
         aP1_SDTCFEsAnuladosRechazoDGI=this.AV10SDTCFEsAnuladosRechazoDGI;
      }

      /// <summary>
      /// Returns the filled structure directly; the out target is a field that only satisfies
      /// execute's signature.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI executeUdp( ref string aP0_XMLEntrada )
      {
         execute(ref aP0_XMLEntrada, out aP1_SDTCFEsAnuladosRechazoDGI);
         return AV10SDTCFEsAnuladosRechazoDGI ;
      }

      /// <summary>
      /// Same hand-off as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( ref string aP0_XMLEntrada ,
                                 out SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI )
      {
         this.AV9XMLEntrada = aP0_XMLEntrada;
         this.AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         SubmitImpl();
         aP0_XMLEntrada=this.AV9XMLEntrada;
         aP1_SDTCFEsAnuladosRechazoDGI=this.AV10SDTCFEsAnuladosRechazoDGI;
      }

      protected override void ExecutePrivate( )
      {
         // pent006 writes into the temporary GXt field, which is then copied back into
         // AV10SDTCFEsAnuladosRechazoDGI.
         GXt_SdtSDTCFEsAnuladosRechazoDGI1 = AV10SDTCFEsAnuladosRechazoDGI;
         new GeneXus.Programs.pent006(context ).execute(  "",  AV9XMLEntrada, out  GXt_SdtSDTCFEsAnuladosRechazoDGI1) ;
         AV10SDTCFEsAnuladosRechazoDGI = GXt_SdtSDTCFEsAnuladosRechazoDGI1;
         // The company checked against TEMP is the receiver from the cover section; the emitter
         // RUC is kept separately for the repository save.
         AV30EmpRuc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
         AV37EmpRucEmisor = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
         // AV38GXLvl9 records whether the cursor returned a row: 0 after the loop means the
         // receiver RUC has no TEMP entry.
         AV38GXLvl9 = 0;
         /* Using cursor P00FZ2 */
         pr_default.execute(0, new Object[] {AV30EmpRuc});
         // Status 101 means no more rows; the loop reads only the first matching row and then
         // breaks, so further rows with the same RUC are ignored.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P00FZ2_A156EmpRuc[0];
            A159EmpTxtLimiteCAE = P00FZ2_A159EmpTxtLimiteCAE[0];
            n159EmpTxtLimiteCAE = P00FZ2_n159EmpTxtLimiteCAE[0];
            A158EmpLimiteCAE = P00FZ2_A158EmpLimiteCAE[0];
            n158EmpLimiteCAE = P00FZ2_n158EmpLimiteCAE[0];
            A1EmpCodigo = P00FZ2_A1EmpCodigo[0];
            AV38GXLvl9 = 1;
            AV11IsEmpValida = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV38GXLvl9 == 0 )
         {
            AV11IsEmpValida = false;
         }
         // Example: a receiver RUC with no TEMP row gives code 905, whose text comes from pcfe025;
         // the error is logged and the run ends without touching TENT001.
         if ( ! AV11IsEmpValida )
         {
            AV12ErrorCode = 905;
            GXt_char2 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
            AV13ErrorDsc = GXt_char2;
            S121 ();
            // S121 always leaves returnInSub false, so this branch is not taken and the plain
            // cleanup and return below end the run.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // An empty voided list is logged as code 200 and ends the run before anything is stored.
         if ( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count == 0 )
         {
            AV12ErrorCode = 200;
            GXt_char2 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
            AV13ErrorDsc = GXt_char2;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // The XML is saved once for the whole message before the per-CFE loop, because the loop
         // writes the AV35RepCodigo it produces into each TENT001 row.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Collection items are 1-based, so the index runs from 1 up to Count inclusive.
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
         {
            AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV39GXV1));
            // With the null flag false, setParameters binds AV35RepCodigo as EntAnlRepCodigo
            // rather than NULL.
            n1368EntAnlRepCodigo = false;
            n1088EntEstado = false;
            /* Using cursor P00FZ3 */
            pr_default.execute(1, new Object[] {n1368EntAnlRepCodigo, AV35RepCodigo, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe});
            pr_default.close(1);
            // Tells the smart cache that TENT001 changed after the update.
            pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
            AV25NotCodigo = 82;
            GXt_char2 = AV26NotDescricao;
            new GeneXus.Programs.pnuc023(context ).execute(  AV25NotCodigo, out  GXt_char2) ;
            AV26NotDescricao = GXt_char2;
            // The pnuc023 text for code 82 is a format string: the emitter RUC, CFE type (up to 3
            // digits), series and number (up to 7 digits) fill its first four slots, and empty
            // strings fill the rest. Example: type 111 and number 42 are inserted as 111 and 42
            // without leading blanks.
            AV26NotDescricao = StringUtil.Format( AV26NotDescricao, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe), 3, 0), AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe), 7, 0), "", "", "", "", "");
            // The same request object is reused for every item, so its list is cleared and exactly
            // one notification is sent per CFE.
            AV23SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV23SDTCreaNotificacion.gxTpr_Empruc = AV30EmpRuc;
            AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 8;
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = (short)(AV25NotCodigo);
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV26NotDescricao;
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = (short)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe);
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie;
            AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = (long)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe);
            AV23SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV24SDTCreaNotificacion_Notificacion, 0);
            // pnuc024 sets AV12ErrorCode and AV13ErrorDsc, and 0 means success.
            new GeneXus.Programs.pnuc024(context ).execute(  AV23SDTCreaNotificacion, out  AV12ErrorCode, out  AV13ErrorDsc) ;
            // A failed notification is logged, but because S121 leaves returnInSub false, the loop
            // goes on with the next CFE.
            if ( ! ( 0 == AV12ErrorCode ) )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // Normal end: commits the TENT001 updates made in the loop.
         cleanup();
      }

      /// <summary>
      /// Stores the received XML in the repository and keeps the returned code in AV35RepCodigo for
      /// the TENT001 updates.
      /// </summary>
      protected void S111( )
      {
         /* 'SALVAREPOSITORIO' Routine */
         returnInSub = false;
         // Example: emitter RUC "  2100 " and communication id 57 give Rech_2100_57.xml; Str pads
         // the id to 10 characters and Trim removes that padding.
         AV19NomeArquivo = "Rech_" + StringUtil.Trim( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion), 10, 0)) + ".xml";
         try
         {
            // pnuc098 receives the XML and passes AV36Base64 back through its ref arguments, and
            // that value is what pcfe001 stores.
            new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV9XMLEntrada, ref  AV36Base64) ;
            AV41GXV2 = 1;
            // The break at the end of the body means only the first voided item's type, series and
            // number go with the file; ExecutePrivate has already rejected an empty list.
            while ( AV41GXV2 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
            {
               AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV41GXV2));
               // GXt_int3 starts at the current AV35RepCodigo and receives the code pcfe001
               // returns.
               GXt_int3 = AV35RepCodigo;
               new GeneXus.Programs.pcfe001(context ).execute(  16,  "",  AV36Base64,  AV19NomeArquivo,  0,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe,  0,  AV30EmpRuc,  0,  AV37EmpRucEmisor,  "", out  GXt_int3) ;
               AV35RepCodigo = GXt_int3;
               if (true) break;
            }
         }
         catch ( Exception e )
         {
            // Any exception becomes error 101 with its text prefixed by the message below, and it
            // is logged. Because S121 leaves returnInSub false, ExecutePrivate still continues
            // into the update loop with whatever AV35RepCodigo holds.
            AV13ErrorDsc = e.ToString();
            AV12ErrorCode = 101;
            AV13ErrorDsc = "Falla al guardar en lo repositorio: " + AV13ErrorDsc;
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Logs the current AV12ErrorCode and AV13ErrorDsc through plog002, tagged with the receiver
      /// RUC and the program name, so callers must set both fields first.
      /// </summary>
      protected void S121( )
      {
         /* 'REGISTRAOERRO' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog002(context ).execute(  AV30EmpRuc,  17,  AV12ErrorCode,  AV13ErrorDsc,  AV42Pgmname,  1) ;
      }

      /// <summary>
      /// Commits pr_default's work under this program's name before closing cursors; connections
      /// are closed only when this instance owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pent010",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and builds pr_default with the pent010__default helper. The
      /// first array lists, in column order, the P00FZ2 buffers that getResults fills; the second
      /// is empty because P00FZ3 returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
         GXt_SdtSDTCFEsAnuladosRechazoDGI1 = new SdtSDTCFEsAnuladosRechazoDGI(context);
         AV30EmpRuc = "";
         AV37EmpRucEmisor = "";
         P00FZ2_A156EmpRuc = new string[] {""} ;
         P00FZ2_A159EmpTxtLimiteCAE = new string[] {""} ;
         P00FZ2_n159EmpTxtLimiteCAE = new bool[] {false} ;
         P00FZ2_A158EmpLimiteCAE = new int[1] ;
         P00FZ2_n158EmpLimiteCAE = new bool[] {false} ;
         P00FZ2_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         A159EmpTxtLimiteCAE = "";
         AV13ErrorDsc = "";
         AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
         AV26NotDescricao = "";
         GXt_char2 = "";
         AV23SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV19NomeArquivo = "";
         AV36Base64 = "";
         AV42Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pent010__default(),
            new Object[][] {
                new Object[] {
               P00FZ2_A156EmpRuc, P00FZ2_A159EmpTxtLimiteCAE, P00FZ2_n159EmpTxtLimiteCAE, P00FZ2_A158EmpLimiteCAE, P00FZ2_n158EmpLimiteCAE, P00FZ2_A1EmpCodigo
               }
               , new Object[] {
               }
            }
         );
         AV42Pgmname = "PENT010";
         AV42Pgmname = "PENT010";
      }

      private short AV38GXLvl9 ;
      private short AV12ErrorCode ;
      private short AV25NotCodigo ;
      private int A158EmpLimiteCAE ;
      private int AV39GXV1 ;
      private int AV41GXV2 ;
      private long A1EmpCodigo ;
      private long AV35RepCodigo ;
      private long A1368EntAnlRepCodigo ;
      private long GXt_int3 ;
      private string AV30EmpRuc ;
      private string AV37EmpRucEmisor ;
      private string A156EmpRuc ;
      private string GXt_char2 ;
      private string AV42Pgmname ;
      private bool n159EmpTxtLimiteCAE ;
      private bool n158EmpLimiteCAE ;
      private bool AV11IsEmpValida ;
      /// <summary>
      /// Set by the subroutines to ask ExecutePrivate to stop; S111 and S121 reset it to false when
      /// they start.
      /// </summary>
      private bool returnInSub ;
      private bool n1368EntAnlRepCodigo ;
      private bool n1088EntEstado ;
      private string AV9XMLEntrada ;
      private string AV36Base64 ;
      private string A159EmpTxtLimiteCAE ;
      private string AV13ErrorDsc ;
      private string AV26NotDescricao ;
      private string AV19NomeArquivo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private string aP0_XMLEntrada ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor P00FZ2 writes its current row into; the n-prefixed arrays
      /// hold the null flags.
      /// </summary>
      private string[] P00FZ2_A156EmpRuc ;
      private string[] P00FZ2_A159EmpTxtLimiteCAE ;
      private bool[] P00FZ2_n159EmpTxtLimiteCAE ;
      private int[] P00FZ2_A158EmpLimiteCAE ;
      private bool[] P00FZ2_n158EmpLimiteCAE ;
      private long[] P00FZ2_A1EmpCodigo ;
      private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem ;
      private SdtSDTCreaNotificacion AV23SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV24SDTCreaNotificacion_Notificacion ;
      private SdtSDTCFEsAnuladosRechazoDGI AV10SDTCFEsAnuladosRechazoDGI ;
      private SdtSDTCFEsAnuladosRechazoDGI GXt_SdtSDTCFEsAnuladosRechazoDGI1 ;
      private SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI ;
   }

   /// <summary>
   /// Holds the two SQL statements pent010 uses and moves values between them and the procedure's
   /// buffers and parameters.
   /// </summary>
   public class pent010__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built on first use and shared by all instances, since the field is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Index 0 reads the company row by RUC, and index 1 updates the TENT001 rows matching
            // emitter RUC, CFE type, series and number. The cursor numbers passed to
            // pr_default.execute refer to these positions.
            def = new CursorDef[] {
               new ForEachCursor("P00FZ2", "SELECT [EmpRuc], [EmpTxtLimiteCAE], [EmpLimiteCAE], [EmpCodigo] FROM [TEMP] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,100,0,true,false )
               ,new UpdateCursor("P00FZ3", "UPDATE [TENT001] SET [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntEstado]=3, [EntAnlNom]=convert(VARBINARY, -1), [EntEstadoAprovacAux]=0  WHERE [EntRucEmisor] = @AV10SDTCF and [EntTipoCFE] = @AV15SDTC and [EntSerieCFE] = @AV15SDTCF and [EntNumeroCFE] = @AV15SDTC", GxErrorMask.GX_NOMASK)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the P00FZ2 columns into the buffers in order, storing after each nullable
               // column its null flag; the RUC is read as a 15-character string.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 1 :
                  // parms[0] is the null flag: when true, EntAnlRepCodigo is set to NULL and
                  // parms[1] is not bound. The remaining parameters bind the WHERE keys in
                  // statement order.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  break;
         }
      }

   }

}
