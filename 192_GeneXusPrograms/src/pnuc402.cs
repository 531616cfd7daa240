/*
 * Inserts one new TNUC039 row with the given year, month, RUC, DGI branch code, origin, type and
 * action, plus the company's partner key and commercial-model abbreviation. ExecutePrivate first
 * reads the log switch (S161), then picks the company. For any origin other than "E" it uses the
 * first row of one RUC query, or a second query if that one returns nothing. For "E" it walks the
 * RUC's companies and keeps the one whose branch code for today matches the request (S131, S145).
 * S155 maps the model number to its abbreviation, S111 inserts the row under a fresh sequence
 * number, and S121 writes log entries along the way.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.XML;
   using System.Xml.Serialization;

   /// <summary>
   /// Takes seven filter values through execute or executeSubmit. Its effects go to the database
   /// and the log, not to output parameters.
   /// </summary>
   public class pnuc402 : GXProcedure {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup also closes the connections.
      /// </summary>
      public pnuc402( )
      {
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context and connections. IsMain is false, so
      /// cleanup leaves those connections open.
      /// </summary>
      public pnuc402( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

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
         // initialize must run before ExecutePrivate, because it creates pr_default and the cursor
         // output buffers that every routine reads.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_FilTCoAno ,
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
         // Only stores the arguments, then hands the run to the base class's SubmitImpl.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Only the exact origin "E" takes the branch-matching path. Any other value, including an
         // empty string, goes through the RUC lookups below.
         if ( StringUtil.StrCmp(AV11FilTCoOrigem, "E") != 0 )
         {
            // AV34GXLvl5 stays 0 unless the first query yields a row, and a 0 here is what
            // triggers the fallback query.
            AV34GXLvl5 = 0;
            /* Using cursor P00Z62 */
            pr_default.execute(0, new Object[] {AV13FilTCoRUC});
            // Status 101 ends the loop when there is no row. The unconditional break at the bottom
            // means only the first row is ever used, so no readNext is needed.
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
               // OV18EmpModComercial keeps the model number held before it is overwritten from the
               // row.
               OV18EmpModComercial = AV18EmpModComercial;
               AV34GXLvl5 = 1;
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               // S155 must come after AV18EmpModComercial is assigned, because it looks the
               // abbreviation up by that value.
               S155 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV32ErroCode = 0;
               // The log text records the RUC, the partner key and the model number.
               // StringUtil.Str formats the model number with a width of 10 and no decimals.
               AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " ;&FilTCoOrigem <> OrigemComprovante.Emitidos - \twhere EmpRuc = &FilTCoRUC  where EmpAmbiente = AmbienteLicenca.Producao  where EmpCasaPrincipal = SimNao.Sim; EmpChaveParceiro - " + A508EmpChaveParceiro + " ; EmpModComercial - " + StringUtil.Str( (decimal)(A1580EmpModComercial), 10, 0);
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.close(0);
            // Fallback when the first query found nothing. It repeats the same steps without
            // reading EmpCasaPrincipal, and its log text omits that condition. If this query is
            // also empty, the partner key and model abbreviation keep their initial empty values
            // and the insert still happens.
            if ( AV34GXLvl5 == 0 )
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
                  S155 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
                  AV32ErroCode = 0;
                  AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " ;&FilTCoOrigem <> OrigemComprovante.Emitidos - \twhere EmpRuc = &FilTCoRUC  where EmpAmbiente = AmbienteLicenca.Producao ; EmpChaveParceiro - " + A508EmpChaveParceiro + " ; EmpModComercial - " + StringUtil.Str( (decimal)(A1580EmpModComercial), 10, 0);
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         else
         {
            // For origin "E" the company is chosen by branch code. If none matches, the partner
            // key and model abbreviation stay empty.
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // The insert runs on every path that reaches here, whether or not a company was found.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Gets the next number from pnuc019 for "TNUC039". It then copies the seven inputs, the
      /// resolved partner key and the model abbreviation into the row fields and inserts them
      /// through cursor 2.
      /// </summary>
      protected void S111( )
      {
         /* 'NOVO_SEQUENCE' Routine */
         returnInSub = false;
         GXt_int1 = AV8FilTCoSequencial;
         new pnuc019(context ).execute(  "TNUC039", out  GXt_int1) ;
         AV8FilTCoSequencial = GXt_int1;
         A1697FilTCoSequencial = AV8FilTCoSequencial;
         A1698FilTCoAno = AV9FilTCoAno;
         A1699FilTCoMes = AV10FilTCoMes;
         A1700FilTCoRUC = AV13FilTCoRUC;
         A1701FilTCoCodDGISucursal = AV14FilTCoCodDGISucursal;
         A1702FilTCoOrigem = AV11FilTCoOrigem;
         A1703FilTCoTipo = AV12FilTCoTipo;
         A1704FilTCoAcao = AV15FilTCoAcao;
         A2216FilTCoChaveParceiro = AV16FilTCoChaveParceiro;
         // Both flags sent ahead of the optional partner-key and model values are false, so the
         // two values are always passed as present, even when they are empty strings.
         n2216FilTCoChaveParceiro = false;
         A2217FilTcoModComercial = AV17FilTCoModComercial;
         n2217FilTcoModComercial = false;
         /* Using cursor P00Z64 */
         pr_default.execute(2, new Object[] {A1697FilTCoSequencial, A1698FilTCoAno, A1699FilTCoMes, A1700FilTCoRUC, A1701FilTCoCodDGISucursal, A1702FilTCoOrigem, A1703FilTCoTipo, A1704FilTCoAcao, n2216FilTCoChaveParceiro, A2216FilTCoChaveParceiro, n2217FilTcoModComercial, A2217FilTcoModComercial});
         pr_default.close(2);
         // The TNUC039 cache entry is marked as changed right after the insert so later cached
         // reads are refreshed.
         pr_default.SmartCacheProvider.SetUpdated("TNUC039");
         // Status 1 after the insert sets Gx_err and the GXM_noupdate message, then calls S111
         // again. That call draws a new sequence number and repeats the insert. A successful
         // attempt resets Gx_err to 0 and clears the message.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage("GXM_noupdate", "");
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV32ErroCode = 0;
         AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " Novo Registro ";
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
      }

      /// <summary>
      /// Walks the companies returned for the RUC, asks S145 for each one's branch code as of today
      /// and stops at the first that equals the request. Example: with requested branch 3, a
      /// company whose code is 1 is skipped by readNext, and the next one returning 3 supplies the
      /// partner key and model.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         /* Using cursor P00Z65 */
         pr_default.execute(3, new Object[] {AV13FilTCoRUC});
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
            // AV21EmpCodigo must be set before S145, which reads it. On this path it is also the
            // company code later passed to plog001.
            AV21EmpCodigo = A1EmpCodigo;
            S145 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            // Only an exact match of the two short values selects the company. If the loop ends
            // without one, nothing is copied.
            if ( AV20auxFilTCoCodDGISucursal == AV14FilTCoCodDGISucursal )
            {
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               S155 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads only the first abbreviation row for the current model number. With no row,
      /// AV19ModComSigla keeps its previous value (empty on first use), and that value is still
      /// copied into AV17FilTCoModComercial.
      /// </summary>
      protected void S155( )
      {
         /* 'AJUSTAMODCOMERCIAL' Routine */
         returnInSub = false;
         /* Using cursor P00Z66 */
         pr_default.execute(4, new Object[] {AV18EmpModComercial});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1568ModComSequencial = P00Z66_A1568ModComSequencial[0];
            A1571ModComSigla = P00Z66_A1571ModComSigla[0];
            AV19ModComSigla = A1571ModComSigla;
            if (true) break;
         }
         pr_default.close(4);
         AV17FilTCoModComercial = AV19ModComSigla;
      }

      /// <summary>
      /// Gets today's date from pnuc140 and strips its time part. It passes the company code and
      /// that date to pnuc389, whose branch code reaches AV20auxFilTCoCodDGISucursal through the
      /// GXt_int3 temporary.
      /// </summary>
      protected void S145( )
      {
         /* 'BUSCACODIGOSUC' Routine */
         returnInSub = false;
         GXt_dtime2 = DateTimeUtil.ResetTime(AV22HojeDate);
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV22HojeDate = DateTimeUtil.ResetTime(GXt_dtime2);
         GXt_int3 = AV20auxFilTCoCodDGISucursal;
         new pnuc389(context ).execute(  AV21EmpCodigo,  AV22HojeDate, out  GXt_int3) ;
         AV20auxFilTCoCodDGISucursal = GXt_int3;
      }

      /// <summary>
      /// Reads the log switch from the first parameter row only. With no row, AV31ParLOgHabilitado
      /// keeps its default of 0 and S121 writes nothing.
      /// </summary>
      protected void S161( )
      {
         /* 'CARREGAPARAM' Routine */
         returnInSub = false;
         /* Using cursor P00Z67 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2268ParLogHabilitado = P00Z67_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P00Z67_n2268ParLogHabilitado[0];
            A224ParCodigo = P00Z67_A224ParCodigo[0];
            AV31ParLOgHabilitado = A2268ParLogHabilitado;
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sends the current AV32ErroCode and AV33ErrorDesc to plog001, with origin 29, CAE code
      /// 999999 and the program name. The error code is cast to short, and callers set both values
      /// just before the call.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         // Only the exact value 1 enables logging; AV23TipoLog is set for the call and reset
         // after it.
         if ( AV31ParLOgHabilitado == 1 )
         {
            AV23TipoLog = 1;
            AV24LogOrigem = 29;
            AV29LogCAECodigo = 999999;
            new plog001(context ).execute(  AV21EmpCodigo,  "",  0,  0,  "",  0,  AV29LogCAECodigo,  AV24LogOrigem,  (short)(AV32ErroCode),  AV33ErrorDesc,  AV39Pgmname,  AV23TipoLog) ;
         }
         AV23TipoLog = 0;
      }

      /// <summary>
      /// Commits pending data-store work and closes the cursors. It closes connections only for a
      /// standalone run, then ends through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc402",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each cursor writes its columns into these one-element arrays, and the row fields are
         // copied from element 0 after every fetch.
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
         AV33ErrorDesc = "";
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
         P00Z67_A2268ParLogHabilitado = new short[1] ;
         P00Z67_n2268ParLogHabilitado = new bool[] {false} ;
         P00Z67_A224ParCodigo = new long[1] ;
         AV39Pgmname = "";
         // The output arrays must stay in cursor-number order. Index 0 and 1 are the two RUC
         // lookups, 2 is the insert with no output, 3 the branch walk, 4 the model lookup and 5
         // the parameter read.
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
               , new Object[] {
               P00Z67_A2268ParLogHabilitado, P00Z67_n2268ParLogHabilitado, P00Z67_A224ParCodigo
               }
            }
         );
         // This is the program name plog001 receives as the source of each log entry.
         AV39Pgmname = "PNUC402";
         AV39Pgmname = "PNUC402";
      }

      /// <summary>
      /// AV fields hold the inputs and working values. A fields hold the current row's columns, and
      /// n-prefixed booleans travel alongside their matching column values.
      /// </summary>
      private short AV9FilTCoAno ;
      private short AV10FilTCoMes ;
      private short AV14FilTCoCodDGISucursal ;
      private short AV12FilTCoTipo ;
      private short AV15FilTCoAcao ;
      private short AV34GXLvl5 ;
      private short A451EmpAmbiente ;
      private short A1698FilTCoAno ;
      private short A1699FilTCoMes ;
      private short A1701FilTCoCodDGISucursal ;
      private short A1703FilTCoTipo ;
      private short A1704FilTCoAcao ;
      private short AV20auxFilTCoCodDGISucursal ;
      private short GXt_int3 ;
      private short A2268ParLogHabilitado ;
      private short AV31ParLOgHabilitado ;
      private short AV23TipoLog ;
      private short AV24LogOrigem ;
      private short AV30LogTipo ;
      private int GX_INS216 ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long OV18EmpModComercial ;
      private long AV18EmpModComercial ;
      private long AV32ErroCode ;
      private long AV8FilTCoSequencial ;
      private long GXt_int1 ;
      private long A1697FilTCoSequencial ;
      private long AV21EmpCodigo ;
      private long A1568ModComSequencial ;
      private long A224ParCodigo ;
      private long AV29LogCAECodigo ;
      private string AV13FilTCoRUC ;
      private string A156EmpRuc ;
      private string A1700FilTCoRUC ;
      private string A2217FilTcoModComercial ;
      private string AV17FilTCoModComercial ;
      private string Gx_emsg ;
      private string A1571ModComSigla ;
      private string AV19ModComSigla ;
      private string AV39Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV22HojeDate ;
      /// <summary>
      /// Each routine resets returnInSub to false at its start. Callers check it after every call
      /// to decide whether to close the open cursor, clean up and return.
      /// </summary>
      private bool returnInSub ;
      private bool n1580EmpModComercial ;
      private bool n2216FilTCoChaveParceiro ;
      private bool n2217FilTcoModComercial ;
      private bool n2268ParLogHabilitado ;
      private string AV11FilTCoOrigem ;
      private string A2132EmpCasaPrincipal ;
      private string A508EmpChaveParceiro ;
      private string AV16FilTCoChaveParceiro ;
      private string AV33ErrorDesc ;
      private string A1702FilTCoOrigem ;
      private string A2216FilTCoChaveParceiro ;
      private IGxDataStore dsLogs ;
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
      private short[] P00Z67_A2268ParLogHabilitado ;
      private bool[] P00Z67_n2268ParLogHabilitado ;
      private long[] P00Z67_A224ParCodigo ;
   }

}
