/*
 * Writes a collection of records keyed by RUC into the Default data store, updating the first
 * stored row for each RUC or inserting a new one when none is found. execute, and executeUdp,
 * which returns the error text, copy the arguments into fields, run executePrivate and copy the
 * results back to the caller. executeSubmit queues the same work on a new instance on the thread
 * pool. executePrivate gets the current date from pnuc140, records the item count and passes the
 * items to S111. S111 derives an active flag for each item, then updates through cursor 1 or calls
 * S121 to insert. A caught exception becomes an error flag and message, and the commit happens in
 * cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc099 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public pnuc099( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain =
      /// false leaves the connections open for the caller.
      /// </summary>
      public pnuc099( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs start as 0, false and an empty string, and
      /// executePrivate overwrites them. The collection passed in is emptied after a successful
      /// run.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP1_SDTDGIRucEmisoresTransicionMail ,
                           bool aP2_isRemoverDuplicados ,
                           out long aP3_ReceptoresCount ,
                           out bool aP4_isError ,
                           out string aP5_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV31SDTDGIRucEmisoresTransicionMail = aP1_SDTDGIRucEmisoresTransicionMail;
         this.AV19isRemoverDuplicados = aP2_isRemoverDuplicados;
         this.AV22ReceptoresCount = 0 ;
         this.AV15isError = false ;
         this.AV16ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ReceptoresCount=this.AV22ReceptoresCount;
         aP4_isError=this.AV15isError;
         aP5_ErrorDsc=this.AV16ErrorDsc;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP1_SDTDGIRucEmisoresTransicionMail ,
                                bool aP2_isRemoverDuplicados ,
                                out long aP3_ReceptoresCount ,
                                out bool aP4_isError )
      {
         // The error text is returned through the AV16ErrorDsc field and not through a local
         // variable.
         execute(aP0_EmpRuc, aP1_SDTDGIRucEmisoresTransicionMail, aP2_isRemoverDuplicados, out aP3_ReceptoresCount, out aP4_isError, out aP5_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// A separate instance receives copies of the arguments and its own submit configuration, and
      /// it runs on a thread-pool thread. This method returns as soon as the work is queued. Its
      /// out values are read from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP1_SDTDGIRucEmisoresTransicionMail ,
                                 bool aP2_isRemoverDuplicados ,
                                 out long aP3_ReceptoresCount ,
                                 out bool aP4_isError ,
                                 out string aP5_ErrorDsc )
      {
         pnuc099 objpnuc099;
         objpnuc099 = new pnuc099();
         objpnuc099.AV8EmpRuc = aP0_EmpRuc;
         objpnuc099.AV31SDTDGIRucEmisoresTransicionMail = aP1_SDTDGIRucEmisoresTransicionMail;
         objpnuc099.AV19isRemoverDuplicados = aP2_isRemoverDuplicados;
         objpnuc099.AV22ReceptoresCount = 0 ;
         objpnuc099.AV15isError = false ;
         objpnuc099.AV16ErrorDsc = "" ;
         objpnuc099.context.SetSubmitInitialConfig(context);
         objpnuc099.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc099);
         aP3_ReceptoresCount=this.AV22ReceptoresCount;
         aP4_isError=this.AV15isError;
         aP5_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance queued by executeSubmit. Any exception is
      /// written to the event log before being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc099)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // pnuc140 supplies the current date through its out argument, and the time part is
         // removed. The strict less-than test in S111 therefore compares dates at midnight.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV29CurrentDate ) ;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV29CurrentDate = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         try
         {
            AV15isError = false;
            // The count reported to the caller is the number of items received, measured before
            // processing. It is not the number of rows updated or inserted.
            AV22ReceptoresCount = AV31SDTDGIRucEmisoresTransicionMail.Count;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // The input collection is cleared only after every item has been written. If an
            // exception occurs, it keeps its items.
            AV31SDTDGIRucEmisoresTransicionMail.Clear();
         }
         catch ( Exception e )
         {
            // Any exception raised while processing items is reported under one fixed message,
            // with the exception text appended in brackets when it is not blank.
            AV17auxErrorDsc = e.ToString();
            AV15isError = true;
            AV16ErrorDsc = "XML en formato inválido.";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17auxErrorDsc)) )
            {
               AV16ErrorDsc = AV16ErrorDsc + " [" + AV17auxErrorDsc + "]";
            }
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Walks the collection with a 1-based index. Each item's RUC, name and e-mail are trimmed,
      /// and its three dates are copied, into the AV2x working fields that both the update and S121
      /// read.
      /// </summary>
      protected void S111( )
      {
         AV34GXV1 = 1;
         while ( AV34GXV1 <= AV31SDTDGIRucEmisoresTransicionMail.Count )
         {
            AV30Item = ((SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail)AV31SDTDGIRucEmisoresTransicionMail.Item(AV34GXV1));
            AV28AuxRUC = StringUtil.Trim( AV30Item.gxTpr_Ruc);
            AV27AuxRazSocial = StringUtil.Trim( AV30Item.gxTpr_Denominacion);
            AV23AuxEmail = StringUtil.Trim( AV30Item.gxTpr_Mail);
            AV26AuxFechaInicio = AV30Item.gxTpr_Fecha_inicio;
            AV25AuxFechaFinTransicion = AV30Item.gxTpr_Fecha_fin_transicion;
            AV24AuxFechaFin = AV30Item.gxTpr_Fecha_fin;
            if ( AV19isRemoverDuplicados )
            {
               // When removal of duplicates is requested, statement 0 runs with the trimmed RUC
               // before the lookup, and the TNUC016 cache entry is marked as changed.
               pr_default.execute(0, new Object[] {AV28AuxRUC});
               pr_default.close(0);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
            }
            // The active flag is "N" only when an end date is set and falls before today. An end
            // date of DateTime.MinValue counts as no end date and gives "S". An end date equal to
            // today gives "S" as well, because the comparison is strict.
            if ( DateTime.MinValue == AV24AuxFechaFin )
            {
               AV21RecAtivo = "S";
            }
            else if ( AV24AuxFechaFin < AV29CurrentDate )
            {
               AV21RecAtivo = "N";
            }
            else
            {
               AV21RecAtivo = "S";
            }
            // Stays 0 unless cursor 1 returns a row for the RUC. Zero sends the item to S121 for
            // insertion.
            AV36GXLvl79 = 0;
            pr_default.execute(1, new Object[] {AV28AuxRUC});
            // Status 101 marks the end of the cursor. The loop ends with break after handling one
            // row, so only the first row found for the RUC is updated.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The row's key columns are read from the cursor's one-element buffers. They are
               // passed back in statement 2 to identify the row being updated.
               A258RecRUC = P00D83_A258RecRUC[0];
               A156EmpRuc = P00D83_A156EmpRuc[0];
               A973RecRazSocial = P00D83_A973RecRazSocial[0];
               n973RecRazSocial = P00D83_n973RecRazSocial[0];
               A972RecEmail = P00D83_A972RecEmail[0];
               n972RecEmail = P00D83_n972RecEmail[0];
               A1179RecFchInicio = P00D83_A1179RecFchInicio[0];
               n1179RecFchInicio = P00D83_n1179RecFchInicio[0];
               A2065RecFchFinTransicion = P00D83_A2065RecFchFinTransicion[0];
               n2065RecFchFinTransicion = P00D83_n2065RecFchFinTransicion[0];
               A1593RecFchFin = P00D83_A1593RecFchFin[0];
               n1593RecFchFin = P00D83_n1593RecFchFin[0];
               A265RecAtivo = P00D83_A265RecAtivo[0];
               A257RecCodigo = P00D83_A257RecCodigo[0];
               AV36GXLvl79 = 1;
               // Each descriptive column is replaced by the item's value, and its null flag is
               // cleared, so blank strings and MinValue dates are stored as values, not as nulls.
               A973RecRazSocial = AV27AuxRazSocial;
               n973RecRazSocial = false;
               A972RecEmail = AV23AuxEmail;
               n972RecEmail = false;
               A1179RecFchInicio = AV26AuxFechaInicio;
               n1179RecFchInicio = false;
               A2065RecFchFinTransicion = AV25AuxFechaFinTransicion;
               n2065RecFchFinTransicion = false;
               A1593RecFchFin = AV24AuxFechaFin;
               n1593RecFchFin = false;
               A265RecAtivo = AV21RecAtivo;
               pr_default.execute(2, new Object[] {n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, A265RecAtivo, A156EmpRuc, A257RecCodigo, A258RecRUC});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
               break;
            }
            pr_default.close(1);
            if ( AV36GXLvl79 == 0 )
            {
               S121 ();
               if (returnInSub) return;
            }
            AV34GXV1 = (int)(AV34GXV1+1);
         }
      }

      /// <summary>
      /// Inserts a new row for the current item. pnuc095 supplies a new RecCodigo for "TNUC016".
      /// EmpRuc is stored as an empty string, and the layout type is 1.
      /// </summary>
      protected void S121( )
      {
         GXt_int2 = AV20RecCodigo;
         new GeneXus.Programs.pnuc095(context ).execute(  "TNUC016",  "", out  GXt_int2) ;
         AV20RecCodigo = GXt_int2;
         A156EmpRuc = "";
         A257RecCodigo = AV20RecCodigo;
         A258RecRUC = AV28AuxRUC;
         A973RecRazSocial = AV27AuxRazSocial;
         n973RecRazSocial = false;
         A972RecEmail = AV23AuxEmail;
         n972RecEmail = false;
         A1179RecFchInicio = AV26AuxFechaInicio;
         n1179RecFchInicio = false;
         A2065RecFchFinTransicion = AV25AuxFechaFinTransicion;
         n2065RecFchFinTransicion = false;
         A1593RecFchFin = AV24AuxFechaFin;
         n1593RecFchFin = false;
         A265RecAtivo = AV21RecAtivo;
         A264RecTipoLayout = 1;
         // Statement 4 is called with each nullable column preceded by its null flag, which is
         // false here for all of them.
         pr_default.execute(4, new Object[] {A156EmpRuc, A257RecCodigo, A258RecRUC, A264RecTipoLayout, A265RecAtivo, n972RecEmail, A972RecEmail, n973RecRazSocial, A973RecRazSocial, n1179RecFchInicio, A1179RecFchInicio, n1593RecFchFin, A1593RecFchFin, n2065RecFchFinTransicion, A2065RecFchFinTransicion});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
         // A status of 1 from statement 4 records the GXM_noupdate message and calls S121 again.
         // The new call fetches another code from pnuc095 and retries the insert.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the data stores under this program's name before the connections are closed, and
      /// closes them only for a standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc099",pr_default);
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
      /// Resets all working fields and creates the data store provider. The one-element P00D83
      /// arrays are registered as the output buffers of statement 1, and each row fetched is read
      /// from index 0. Statements 0, 2, 3 and 4 have no output buffers.
      /// </summary>
      public override void initialize( )
      {
         AV29CurrentDate = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV17auxErrorDsc = "";
         AV30Item = new SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail(context);
         AV28AuxRUC = "";
         AV27AuxRazSocial = "";
         AV23AuxEmail = "";
         AV26AuxFechaInicio = (DateTime)(DateTime.MinValue);
         AV25AuxFechaFinTransicion = (DateTime)(DateTime.MinValue);
         AV24AuxFechaFin = (DateTime)(DateTime.MinValue);
         AV21RecAtivo = "";
         scmdbuf = "";
         P00D83_A258RecRUC = new string[] {""} ;
         P00D83_A156EmpRuc = new string[] {""} ;
         P00D83_A973RecRazSocial = new string[] {""} ;
         P00D83_n973RecRazSocial = new bool[] {false} ;
         P00D83_A972RecEmail = new string[] {""} ;
         P00D83_n972RecEmail = new bool[] {false} ;
         P00D83_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         P00D83_n1179RecFchInicio = new bool[] {false} ;
         P00D83_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         P00D83_n2065RecFchFinTransicion = new bool[] {false} ;
         P00D83_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         P00D83_n1593RecFchFin = new bool[] {false} ;
         P00D83_A265RecAtivo = new string[] {""} ;
         P00D83_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A156EmpRuc = "";
         A973RecRazSocial = "";
         A972RecEmail = "";
         A1179RecFchInicio = DateTime.MinValue;
         A2065RecFchFinTransicion = (DateTime)(DateTime.MinValue);
         A1593RecFchFin = DateTime.MinValue;
         A265RecAtivo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc099__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00D83_A258RecRUC, P00D83_A156EmpRuc, P00D83_A973RecRazSocial, P00D83_n973RecRazSocial, P00D83_A972RecEmail, P00D83_n972RecEmail, P00D83_A1179RecFchInicio, P00D83_n1179RecFchInicio, P00D83_A2065RecFchFinTransicion, P00D83_n2065RecFchFinTransicion,
               P00D83_A1593RecFchFin, P00D83_n1593RecFchFin, P00D83_A265RecAtivo, P00D83_A257RecCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when cursor 1 returns a row for the current RUC, and tested after the cursor
      /// closes.
      /// </summary>
      private short AV36GXLvl79 ;
      private short A264RecTipoLayout ;
      /// <summary>
      /// Current 1-based position in the input collection.
      /// </summary>
      private int AV34GXV1 ;
      private int GX_INS122 ;
      private long AV22ReceptoresCount ;
      private long A257RecCodigo ;
      private long AV20RecCodigo ;
      private long GXt_int2 ;
      private String AV8EmpRuc ;
      private String AV28AuxRUC ;
      private String scmdbuf ;
      private String A258RecRUC ;
      private String A156EmpRuc ;
      private String Gx_emsg ;
      private DateTime GXt_dtime1 ;
      private DateTime AV29CurrentDate ;
      private DateTime AV26AuxFechaInicio ;
      private DateTime AV25AuxFechaFinTransicion ;
      private DateTime AV24AuxFechaFin ;
      private DateTime A1179RecFchInicio ;
      private DateTime A2065RecFchFinTransicion ;
      private DateTime A1593RecFchFin ;
      private bool AV19isRemoverDuplicados ;
      private bool AV15isError ;
      private bool returnInSub ;
      /// <summary>
      /// Null flags sent with the matching A fields in statements 2 and 4. The code sets them all
      /// to false before each write.
      /// </summary>
      private bool n973RecRazSocial ;
      private bool n972RecEmail ;
      private bool n1179RecFchInicio ;
      private bool n2065RecFchFinTransicion ;
      private bool n1593RecFchFin ;
      private String AV16ErrorDsc ;
      private String AV17auxErrorDsc ;
      private String AV27AuxRazSocial ;
      private String AV23AuxEmail ;
      private String AV21RecAtivo ;
      private String A973RecRazSocial ;
      private String A972RecEmail ;
      private String A265RecAtivo ;
      private IGxDataStore dsDefault ;
      private long aP3_ReceptoresCount ;
      private bool aP4_isError ;
      private String aP5_ErrorDsc ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor 1, bound in initialize. Index 0 holds the current row.
      /// </summary>
      private String[] P00D83_A258RecRUC ;
      private String[] P00D83_A156EmpRuc ;
      private String[] P00D83_A973RecRazSocial ;
      private bool[] P00D83_n973RecRazSocial ;
      private String[] P00D83_A972RecEmail ;
      private bool[] P00D83_n972RecEmail ;
      private DateTime[] P00D83_A1179RecFchInicio ;
      private bool[] P00D83_n1179RecFchInicio ;
      private DateTime[] P00D83_A2065RecFchFinTransicion ;
      private bool[] P00D83_n2065RecFchFinTransicion ;
      private DateTime[] P00D83_A1593RecFchFin ;
      private bool[] P00D83_n1593RecFchFin ;
      private String[] P00D83_A265RecAtivo ;
      private long[] P00D83_A257RecCodigo ;
      private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> AV31SDTDGIRucEmisoresTransicionMail ;
      private SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail AV30Item ;
   }

}
