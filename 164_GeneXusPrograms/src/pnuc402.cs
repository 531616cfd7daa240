/*
 * Writes one row holding a period, company RUC, branch, origin, type and action, enriched with the
 * company's partner key and commercial-modality acronym. For origin "E", S121 picks the RUC's
 * company whose branch as of today equals the requested branch. Any other origin takes the first
 * company from cursor 0, or from cursor 1 if cursor 0 returns nothing. Both paths call S145 to
 * turn the modality number into its acronym, then S111 draws a sequence number and writes through
 * cursor 2. All steps share state through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Xml;
using System.Web.Security;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   [XmlSerializerFormat]
   public class pnuc402 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pnuc402( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: it shares the caller's context and leaves that context's connections open.
      /// </summary>
      public pnuc402( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. initialize resets working fields and cursor buffers
      /// but not the inputs copied just above.
      /// </summary>
      public void execute( short aP0_FilTCoAno ,
                           short aP1_FilTCoMes ,
                           string aP2_FilTCoRUC ,
                           short aP3_FilTCoCodDGISucursal ,
                           string aP4_FilTCoOrigem ,
                           short aP5_FilTCoTipo ,
                           short aP6_FilTCoAcao )
      {
         this.AV9FilTCoAno = aP0_FilTCoAno;
         this.AV10FilTCoMes = aP1_FilTCoMes;
         this.AV13FilTCoRUC = aP2_FilTCoRUC;
         this.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
         this.AV11FilTCoOrigem = aP4_FilTCoOrigem;
         this.AV12FilTCoTipo = aP5_FilTCoTipo;
         this.AV15FilTCoAcao = aP6_FilTCoAcao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread. It uses a fresh instance whose context is
      /// seeded from this one, and returns before the work finishes.
      /// </summary>
      public void executeSubmit( short aP0_FilTCoAno ,
                                 short aP1_FilTCoMes ,
                                 string aP2_FilTCoRUC ,
                                 short aP3_FilTCoCodDGISucursal ,
                                 string aP4_FilTCoOrigem ,
                                 short aP5_FilTCoTipo ,
                                 short aP6_FilTCoAcao )
      {
         pnuc402 objpnuc402;
         objpnuc402 = new pnuc402();
         objpnuc402.AV9FilTCoAno = aP0_FilTCoAno;
         objpnuc402.AV10FilTCoMes = aP1_FilTCoMes;
         objpnuc402.AV13FilTCoRUC = aP2_FilTCoRUC;
         objpnuc402.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
         objpnuc402.AV11FilTCoOrigem = aP4_FilTCoOrigem;
         objpnuc402.AV12FilTCoTipo = aP5_FilTCoTipo;
         objpnuc402.AV15FilTCoAcao = aP6_FilTCoAcao;
         objpnuc402.context.SetSubmitInitialConfig(context);
         objpnuc402.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc402);
      }

      /// <summary>
      /// Logs any failure of the background run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc402)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00Z62 */
         if ( StringUtil.StrCmp(AV11FilTCoOrigem, "E") != 0 )
         {
            // Stays 0 unless cursor 0 yields a row, and that decides whether cursor 1 is tried.
            AV25GXLvl2 = 0;
            pr_default.execute(0, new Object[] {AV13FilTCoRUC});
            // Status 101 means no more rows. The body runs at most once because of the break
            // below, and it never calls readNext.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00Z62_A1EmpCodigo[0];
               A2132EmpCasaPrincipal = P00Z62_A2132EmpCasaPrincipal[0];
               A451EmpAmbiente = P00Z62_A451EmpAmbiente[0];
               A156EmpRuc = P00Z62_A156EmpRuc[0];
               A508EmpChaveParceiro = P00Z62_A508EmpChaveParceiro[0];
               A1580EmpModComercial = P00Z62_A1580EmpModComercial[0];
               n1580EmpModComercial = P00Z62_n1580EmpModComercial[0];
               A169ProCodigo = P00Z62_A169ProCodigo[0];
               A2132EmpCasaPrincipal = P00Z62_A2132EmpCasaPrincipal[0];
               A156EmpRuc = P00Z62_A156EmpRuc[0];
               OV18EmpModComercial = AV18EmpModComercial;
               AV25GXLvl2 = 1;
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               S145 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  return;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Fallback: when cursor 0 found nothing, cursor 1 is queried with the same RUC. If it
            // also finds nothing, the partner key and acronym keep the empty strings set by
            // initialize, and the row is still written.
            if ( AV25GXLvl2 == 0 )
            {
               /* Using cursor P00Z63 */
               pr_default.execute(1, new Object[] {AV13FilTCoRUC});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = P00Z63_A1EmpCodigo[0];
                  A451EmpAmbiente = P00Z63_A451EmpAmbiente[0];
                  A156EmpRuc = P00Z63_A156EmpRuc[0];
                  A508EmpChaveParceiro = P00Z63_A508EmpChaveParceiro[0];
                  A1580EmpModComercial = P00Z63_A1580EmpModComercial[0];
                  n1580EmpModComercial = P00Z63_n1580EmpModComercial[0];
                  A169ProCodigo = P00Z63_A169ProCodigo[0];
                  A156EmpRuc = P00Z63_A156EmpRuc[0];
                  OV18EmpModComercial = AV18EmpModComercial;
                  AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
                  AV18EmpModComercial = A1580EmpModComercial;
                  S145 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         else
         {
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Reached on every path that did not return early, so a row is written even when no
         // company matched.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         // Gets the next sequence number for "TNUC039" from pnuc019 through a temporary out
         // variable.
         GXt_int1 = AV8FilTCoSequencial;
         new GeneXus.Programs.pnuc019(context ).execute( "TNUC039", out  GXt_int1) ;
         AV8FilTCoSequencial = GXt_int1;
         A1697FilTCoSequencial = AV8FilTCoSequencial;
         A1698FilTCoAno = AV9FilTCoAno;
         A1699FilTCoMes = AV10FilTCoMes;
         A1700FilTCoRUC = AV13FilTCoRUC;
         A1701FilTCoCodDGISucursal = AV14FilTCoCodDGISucursal;
         A1702FilTCoOrigem = AV11FilTCoOrigem;
         A1703FilTCoTipo = AV12FilTCoTipo;
         A1704FilTCoAcao = AV15FilTCoAcao;
         // Both null flags are always false here, so the partner key and acronym are passed as
         // present values even when they are empty strings.
         A2216FilTCoChaveParceiro = AV16FilTCoChaveParceiro;
         n2216FilTCoChaveParceiro = false;
         A2217FilTcoModComercial = AV17FilTCoModComercial;
         n2217FilTcoModComercial = false;
         // Each nullable value is preceded in the parameter list by its null flag.
         pr_default.execute(2, new Object[] {A1697FilTCoSequencial, A1698FilTCoAno, A1699FilTCoMes, A1700FilTCoRUC, A1701FilTCoCodDGISucursal, A1702FilTCoOrigem, A1703FilTCoTipo, A1704FilTCoAcao, n2216FilTCoChaveParceiro, A2216FilTCoChaveParceiro, n2217FilTcoModComercial, A2217FilTcoModComercial});
         pr_default.close(2);
         // Runs after the write whatever its status, including attempts that fail.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC039");
         // Status 1 counts as a failed write. The error is recorded and S111 calls itself, drawing
         // a new sequence number each time, until a write gets another status.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            // A successful write clears any error left by an earlier failed attempt.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void S121( )
      {
         /* Using cursor P00Z65 */
         pr_default.execute(3, new Object[] {AV13FilTCoRUC});
         // Unlike the For First loops in executePrivate, this loop advances through every company
         // row for the RUC with readNext until a branch match breaks out.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P00Z65_A156EmpRuc[0];
            A1EmpCodigo = P00Z65_A1EmpCodigo[0];
            A508EmpChaveParceiro = P00Z65_A508EmpChaveParceiro[0];
            A1580EmpModComercial = P00Z65_A1580EmpModComercial[0];
            n1580EmpModComercial = P00Z65_n1580EmpModComercial[0];
            A169ProCodigo = P00Z65_A169ProCodigo[0];
            A156EmpRuc = P00Z65_A156EmpRuc[0];
            OV18EmpModComercial = AV18EmpModComercial;
            AV21EmpCodigo = A1EmpCodigo;
            // Fills AV20auxFilTCoCodDGISucursal with the branch code for the current company.
            S135 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               return;
            }
            // Example: the requested branch is 3, and the companies' branches as of today are 1
            // and then 3. The first company is skipped, and the second supplies the partner key
            // and modality and ends the scan. With no match, both values stay as they were.
            if ( AV20auxFilTCoCodDGISucursal == AV14FilTCoCodDGISucursal )
            {
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               S145 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  return;
               }
               break;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      protected void S145( )
      {
         /* Using cursor P00Z66 */
         pr_default.execute(4, new Object[] {AV18EmpModComercial});
         // Only the first row for the modality number is used, if there is one.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1568ModComSequencial = P00Z66_A1568ModComSequencial[0];
            A1571ModComSigla = P00Z66_A1571ModComSigla[0];
            AV19ModComSigla = A1571ModComSigla;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // Copied even when no row was found. In that case AV17 keeps the acronym from an earlier
         // call, or the empty string set by initialize.
         AV17FilTCoModComercial = AV19ModComSigla;
      }

      protected void S135( )
      {
         // pnuc140 returns a date-time through its out parameter. The time parts are cleared
         // before and after the call, leaving only the date.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV22HojeDate ) ;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
         AV22HojeDate = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
         GXt_int3 = AV20auxFilTCoCodDGISucursal;
         // pnuc389 takes the company code and that date, and returns the branch code that S121
         // compares.
         new GeneXus.Programs.pnuc389(context ).execute(  AV21EmpCodigo,  AV22HojeDate, out  GXt_int3) ;
         AV20auxFilTCoCodDGISucursal = GXt_int3;
      }

      public override void cleanup( )
      {
         // Commits the default data store and closes connections only for a standalone instance,
         // then exits.
         context.CommitDataStores("pnuc402",pr_default);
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
         scmdbuf = "";
         // Each one-element array receives a column of the current row from the data store
         // provider. They are read right after each fetch.
         P00Z62_A1EmpCodigo = new long[1] ;
         P00Z62_A2132EmpCasaPrincipal = new string[] {""} ;
         P00Z62_A451EmpAmbiente = new short[1] ;
         P00Z62_A156EmpRuc = new string[] {""} ;
         P00Z62_A508EmpChaveParceiro = new string[] {""} ;
         P00Z62_A1580EmpModComercial = new long[1] ;
         P00Z62_n1580EmpModComercial = new bool[] {false} ;
         P00Z62_A169ProCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         AV18EmpModComercial = 0;
         AV16FilTCoChaveParceiro = "";
         P00Z63_A1EmpCodigo = new long[1] ;
         P00Z63_A451EmpAmbiente = new short[1] ;
         P00Z63_A156EmpRuc = new string[] {""} ;
         P00Z63_A508EmpChaveParceiro = new string[] {""} ;
         P00Z63_A1580EmpModComercial = new long[1] ;
         P00Z63_n1580EmpModComercial = new bool[] {false} ;
         P00Z63_A169ProCodigo = new long[1] ;
         A1700FilTCoRUC = "";
         A1702FilTCoOrigem = "";
         A2216FilTCoChaveParceiro = "";
         A2217FilTcoModComercial = "";
         AV17FilTCoModComercial = "";
         Gx_emsg = "";
         P00Z65_A156EmpRuc = new string[] {""} ;
         P00Z65_A1EmpCodigo = new long[1] ;
         P00Z65_A508EmpChaveParceiro = new string[] {""} ;
         P00Z65_A1580EmpModComercial = new long[1] ;
         P00Z65_n1580EmpModComercial = new bool[] {false} ;
         P00Z65_A169ProCodigo = new long[1] ;
         P00Z66_A1568ModComSequencial = new long[1] ;
         P00Z66_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         AV19ModComSigla = "";
         AV22HojeDate = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // The outer array is indexed by cursor number: 0 and 1 are the company lookups, 2 is the
         // write with no result buffers, 3 is the branch scan and 4 is the modality lookup. Within
         // each group the order is the slot order the cursor fills.
         pr_default = new DataStoreProvider(context, new pnuc402__default(),
            new Object[][] {
                new Object[] {
               P00Z62_A1EmpCodigo, P00Z62_A2132EmpCasaPrincipal, P00Z62_A451EmpAmbiente, P00Z62_A156EmpRuc, P00Z62_A508EmpChaveParceiro, P00Z62_A1580EmpModComercial, P00Z62_n1580EmpModComercial, P00Z62_A169ProCodigo
               }
               , new Object[] {
               P00Z63_A1EmpCodigo, P00Z63_A451EmpAmbiente, P00Z63_A156EmpRuc, P00Z63_A508EmpChaveParceiro, P00Z63_A1580EmpModComercial, P00Z63_n1580EmpModComercial, P00Z63_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00Z65_A156EmpRuc, P00Z65_A1EmpCodigo, P00Z65_A508EmpChaveParceiro, P00Z65_A1580EmpModComercial, P00Z65_n1580EmpModComercial, P00Z65_A169ProCodigo
               }
               , new Object[] {
               P00Z66_A1568ModComSequencial, P00Z66_A1571ModComSigla
               }
            }
         );
         // Starts the run with no error code, so only a failed write in S111 sets one.
         context.Gx_err = 0;
      }

      private short AV9FilTCoAno ;
      private short AV10FilTCoMes ;
      private short AV14FilTCoCodDGISucursal ;
      private short AV12FilTCoTipo ;
      private short AV15FilTCoAcao ;
      private short AV25GXLvl2 ;
      private short A451EmpAmbiente ;
      private short A1698FilTCoAno ;
      private short A1699FilTCoMes ;
      private short A1701FilTCoCodDGISucursal ;
      private short A1703FilTCoTipo ;
      private short A1704FilTCoAcao ;
      private short AV20auxFilTCoCodDGISucursal ;
      private short GXt_int3 ;
      private int GX_INS216 ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long OV18EmpModComercial ;
      private long AV18EmpModComercial ;
      private long AV8FilTCoSequencial ;
      private long GXt_int1 ;
      private long A1697FilTCoSequencial ;
      private long AV21EmpCodigo ;
      private long A1568ModComSequencial ;
      private string AV13FilTCoRUC ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A1700FilTCoRUC ;
      private string A2217FilTcoModComercial ;
      private string AV17FilTCoModComercial ;
      private string Gx_emsg ;
      private string A1571ModComSigla ;
      private string AV19ModComSigla ;
      private DateTime GXt_dtime2 ;
      private bool n1580EmpModComercial ;
      private bool returnInSub ;
      private bool n2216FilTCoChaveParceiro ;
      private bool n2217FilTcoModComercial ;
      private string AV11FilTCoOrigem ;
      private string A2132EmpCasaPrincipal ;
      private string A508EmpChaveParceiro ;
      private string AV16FilTCoChaveParceiro ;
      private string A1702FilTCoOrigem ;
      private string A2216FilTCoChaveParceiro ;
      private DateTime AV22HojeDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00Z62_A1EmpCodigo ;
      private string[] P00Z62_A2132EmpCasaPrincipal ;
      private short[] P00Z62_A451EmpAmbiente ;
      private string[] P00Z62_A156EmpRuc ;
      private string[] P00Z62_A508EmpChaveParceiro ;
      private long[] P00Z62_A1580EmpModComercial ;
      private bool[] P00Z62_n1580EmpModComercial ;
      private long[] P00Z62_A169ProCodigo ;
      private long[] P00Z63_A1EmpCodigo ;
      private short[] P00Z63_A451EmpAmbiente ;
      private string[] P00Z63_A156EmpRuc ;
      private string[] P00Z63_A508EmpChaveParceiro ;
      private long[] P00Z63_A1580EmpModComercial ;
      private bool[] P00Z63_n1580EmpModComercial ;
      private long[] P00Z63_A169ProCodigo ;
      private string[] P00Z65_A156EmpRuc ;
      private long[] P00Z65_A1EmpCodigo ;
      private string[] P00Z65_A508EmpChaveParceiro ;
      private long[] P00Z65_A1580EmpModComercial ;
      private bool[] P00Z65_n1580EmpModComercial ;
      private long[] P00Z65_A169ProCodigo ;
      private long[] P00Z66_A1568ModComSequencial ;
      private string[] P00Z66_A1571ModComSigla ;
   }

}
