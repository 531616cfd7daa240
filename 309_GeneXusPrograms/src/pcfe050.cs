/*
 * Applies a returned acknowledgement to a document in the database. When the returned status is AS
 * or BS, it finds the TCFE001 rows that match the sender's RUC and emitter ID, sets eligible rows
 * to acknowledgement status 2, copies the status into TCBD001, links a mail record to the document
 * and logs each outcome. Any other status is only logged, as error 608. When at least one row
 * changed, the returned XML is archived through pcfe001 unless pcfe118 returns true, and each
 * rejection motive is logged through pcfe005. S111 fills the key fields (company, type, series,
 * number) that every later step reads, so it must run first.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs
{
   /// <summary>
   /// The subroutines pass data through instance fields rather than parameters. returnInSub is the
   /// flag that the callers check after each subroutine call.
   /// </summary>
   public class pcfe050 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the Logs and Default stores.
      /// IsMain = true makes cleanup close the connections this procedure opened.
      /// </summary>
      public pcfe050( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point used when another procedure calls this one: it shares the caller's context,
      /// and IsMain = false leaves the connections open for that caller.
      /// </summary>
      public pcfe050( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The XML is copied in and copied back out because S141 passes it by reference to pnuc098,
      /// so the caller can receive a changed value.
      /// </summary>
      public void execute( SdtSDTRecebimento_Retorno aP0_SDTRecebimento_Retorno ,
                           ref string aP1_XMLRetorno ,
                           string aP2_NomeArquivo ,
                           string aP3_Extensao ,
                           string aP4_Arquivo ,
                           short aP5_WSEmail ,
                           Guid aP6_MailID )
      {
         this.AV30SDTRecebimento_Retorno = aP0_SDTRecebimento_Retorno;
         this.AV22XMLRetorno = aP1_XMLRetorno;
         this.AV15NomeArquivo = aP2_NomeArquivo;
         this.AV16Extensao = aP3_Extensao;
         this.AV14Arquivo = aP4_Arquivo;
         this.AV38WSEmail = aP5_WSEmail;
         this.AV46MailID = aP6_MailID;
         // initialize must run first, because it creates pr_default and the row buffers that S111
         // reads.
         initialize();
         ExecutePrivate();
         aP1_XMLRetorno=this.AV22XMLRetorno;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl. The XML copied back is
      /// whatever the field holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTRecebimento_Retorno aP0_SDTRecebimento_Retorno ,
                                 ref string aP1_XMLRetorno ,
                                 string aP2_NomeArquivo ,
                                 string aP3_Extensao ,
                                 string aP4_Arquivo ,
                                 short aP5_WSEmail ,
                                 Guid aP6_MailID )
      {
         this.AV30SDTRecebimento_Retorno = aP0_SDTRecebimento_Retorno;
         this.AV22XMLRetorno = aP1_XMLRetorno;
         this.AV15NomeArquivo = aP2_NomeArquivo;
         this.AV16Extensao = aP3_Extensao;
         this.AV14Arquivo = aP4_Arquivo;
         this.AV38WSEmail = aP5_WSEmail;
         this.AV46MailID = aP6_MailID;
         SubmitImpl();
         aP1_XMLRetorno=this.AV22XMLRetorno;
      }

      protected override void ExecutePrivate( )
      {
         // The RUC is kept on its own because S141 later passes it to pcfe118 and pcfe001.
         AV9EmpRuc = AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc;
         // Stays N unless S111 changes at least one row's status. It decides whether archiving and
         // motive logging run below.
         AV31Atualizou = "N";
         if ( ( StringUtil.StrCmp(AV30SDTRecebimento_Retorno.gxTpr_Statusretornado, "AS") == 0 ) || ( StringUtil.StrCmp(AV30SDTRecebimento_Retorno.gxTpr_Statusretornado, "BS") == 0 ) )
         {
            // Status 2 is the value S111 writes into eligible rows.
            AV29StatusAcuse = 2;
            /* Execute user subroutine: 'ACHA.CFE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'ANALISE.XML' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Error 608 with log type 1. Its description comes from pcfe025, and no table is
            // updated on this path.
            AV25LogErroCodigo = 608;
            GXt_char1 = AV26LotErrDescricao;
            new pcfe025(context ).execute(  AV25LogErroCodigo,  0,  out  GXt_char1) ;
            AV26LotErrDescricao = GXt_char1;
            AV27LogTipo = 1;
            /* Execute user subroutine: 'GERA.LOG' */
            S132 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( StringUtil.StrCmp(AV31Atualizou, "S") == 0 )
         {
            /* Execute user subroutine: 'ARQUIVA.XML' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Walks the motives with a 1-based index, from 1 to Count inclusive. An empty list
            // skips the loop, and each motive is logged against the document key that S111 left.
            AV47GXV1 = 1;
            while ( AV47GXV1 <= AV30SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Count )
            {
               AV32SDTRecebimento_Retorno_Motivos = ((SdtSDTRecebimento_Retorno_MotivosRechazoItem)AV30SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Item(AV47GXV1));
               AV40CFERechazoMotivo = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Motivo;
               AV41CFERechazoGlosa = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Glosa;
               AV42CFERechazoDetalle = AV32SDTRecebimento_Retorno_Motivos.gxTpr_Detalle;
               // Fixed codes 7 and 3 with log type 1, unlike the codes 6 and 1 that S132 uses for
               // status messages.
               new pcfe005(context ).execute(  AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV40CFERechazoMotivo,  AV41CFERechazoGlosa,  AV42CFERechazoDetalle,  AV48Pgmname,  7,  3,  (short)(0),  "",  (short)(1)) ;
               AV47GXV1 = (int)(AV47GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// For each TCFE001 row that matches the returned RUC and emitter ID, it replaces an eligible
      /// status, mirrors the status into TCBD001, logs the outcome and writes the row back. A zero
      /// emitter ID skips the whole search, with no log and Atualizou left at N.
      /// </summary>
      protected void S111( )
      {
         /* 'ACHA.CFE' Routine */
         returnInSub = false;
         if ( ! (0==AV30SDTRecebimento_Retorno.gxTpr_Cfeidemissor) )
         {
            // Found flag: it stays 0 when the cursor yields no row, and that triggers the 902 log
            // after the loop.
            AV49GXLvl56 = 0;
            /* Using cursor P00432 */
            pr_default.execute(0, new Object[] {AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc, AV30SDTRecebimento_Retorno.gxTpr_Cfeidemissor});
            // Status 101 from getStatus means the cursor has no more rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A452CFEIDEmissor = P00432_A452CFEIDEmissor[0];
               A446CFEEmpRuc = P00432_A446CFEEmpRuc[0];
               A1EmpCodigo = P00432_A1EmpCodigo[0];
               A26CFEtipo = P00432_A26CFEtipo[0];
               A27CFESerie = P00432_A27CFESerie[0];
               A28CFENumero = P00432_A28CFENumero[0];
               A453CFEStatusAcuse = P00432_A453CFEStatusAcuse[0];
               A998CFEWebSincronizar = P00432_A998CFEWebSincronizar[0];
               A1065CFEFchHorCambiado = P00432_A1065CFEFchHorCambiado[0];
               n1065CFEFchHorCambiado = P00432_n1065CFEFchHorCambiado[0];
               AV49GXLvl56 = 1;
               // Each row overwrites these key fields, so when several rows match, the later steps
               // use the last row read.
               AV11EmpCodigo = A1EmpCodigo;
               AV19CFETipo = A26CFEtipo;
               AV18CFESerie = A27CFESerie;
               AV17CFENumero = A28CFENumero;
               // Only statuses 1, 5, 7, 8, 9, 10, 11, 12 and 13 are replaced. For example, a row
               // at 5 becomes 2 and is logged with code 15 and type 3, while a row at 3 stays 3
               // and is logged with code 22 and type 2.
               if ( ( A453CFEStatusAcuse == 1 ) || ( A453CFEStatusAcuse == 5 ) || ( A453CFEStatusAcuse == 7 ) || ( A453CFEStatusAcuse == 9 ) || ( A453CFEStatusAcuse == 10 ) || ( A453CFEStatusAcuse == 8 ) || ( A453CFEStatusAcuse == 11 ) || ( A453CFEStatusAcuse == 12 ) || ( A453CFEStatusAcuse == 13 ) )
               {
                  A453CFEStatusAcuse = AV29StatusAcuse;
                  GXt_boolean2 = A998CFEWebSincronizar;
                  // pnuc117 recomputes the web-sync flag and pnuc140 supplies the change
                  // timestamp. The timestamp's null flag is then cleared so that cursor 1 writes
                  // the value instead of NULL.
                  new pnuc117(context ).execute(  AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero, out  GXt_boolean2) ;
                  A998CFEWebSincronizar = GXt_boolean2;
                  GXt_dtime3 = A1065CFEFchHorCambiado;
                  new pnuc140(context ).execute( out  GXt_dtime3) ;
                  A1065CFEFchHorCambiado = GXt_dtime3;
                  n1065CFEFchHorCambiado = false;
                  AV31Atualizou = "S";
                  AV25LogErroCodigo = 15;
                  AV27LogTipo = 3;
               }
               else
               {
                  AV25LogErroCodigo = 22;
                  AV27LogTipo = 2;
               }
               // TCBD001 receives the row's current status whether or not it changed.
               AV39CBDCFEStatusAcuse = A453CFEStatusAcuse;
               /* Execute user subroutine: 'GRAVA.CBD' */
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               // On this path the message text comes from pnuc020; the 608 and 902 paths use
               // pcfe025 instead.
               GXt_char1 = AV26LotErrDescricao;
               new pnuc020(context ).execute(  (short)(AV25LogErroCodigo), out  GXt_char1) ;
               AV26LotErrDescricao = GXt_char1;
               /* Execute user subroutine: 'GERA.LOG' */
               S132 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               /* Using cursor P00433 */
               pr_default.execute(1, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               // The update above also runs for rows that were not eligible, and it writes their
               // unchanged values back.
               pr_default.close(1);
               // Marks TCFE001 as modified in the provider's cache.
               pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
               // Moves to the next matching row; the loop ends once getStatus reports 101.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No row matched, so error 902 is logged with the search values appended. For example,
            // RUC '123' and ID 45 add ' [RUT: 123, ID del Emisor: 45]'; Str pads the ID to 10
            // characters and Trim removes the padding.
            if ( AV49GXLvl56 == 0 )
            {
               AV39CBDCFEStatusAcuse = 0;
               AV25LogErroCodigo = 902;
               GXt_char1 = AV26LotErrDescricao;
               new pcfe025(context ).execute(  AV25LogErroCodigo,  0,  out  GXt_char1) ;
               AV26LotErrDescricao = GXt_char1;
               AV26LotErrDescricao = AV26LotErrDescricao + " [RUT: " + StringUtil.Trim( AV30SDTRecebimento_Retorno.gxTpr_Cfeempruc) + ", ";
               AV26LotErrDescricao = AV26LotErrDescricao + "ID del Emisor: " + StringUtil.Trim( StringUtil.Str( AV30SDTRecebimento_Retorno.gxTpr_Cfeidemissor, 10, 0)) + "]";
               AV27LogTipo = 1;
               /* Execute user subroutine: 'GERA.LOG' */
               S132 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Writes AV39CBDCFEStatusAcuse into the TCBD001 row for the current document key. The null
      /// flag is forced to false so that cursor 2 binds the value rather than NULL.
      /// </summary>
      protected void S122( )
      {
         /* 'GRAVA.CBD' Routine */
         returnInSub = false;
         n638CBDCFEStatusAcuse = false;
         /* Using cursor P00434 */
         pr_default.execute(2, new Object[] {n638CBDCFEStatusAcuse, AV39CBDCFEStatusAcuse, AV11EmpCodigo, AV19CFETipo, AV18CFESerie, AV17CFENumero});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("TCBD001") ;
      }

      /// <summary>
      /// Archives the returned XML under code 8, but only when pcfe118 returns false for the same
      /// key and RUC.
      /// </summary>
      protected void S141( )
      {
         /* 'ARQUIVA.XML' Routine */
         returnInSub = false;
         if ( ! new pcfe118(context).executeUdp(  8,  AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV9EmpRuc) )
         {
            // StringSearch returns 0 when the lowercased name has no '.xml', and then the
            // extension is appended. For example, 'ret' with extension 'xml' gives 'ret.xml',
            // while 'Ret.XML' and 'a.xml.bak' are kept as they are.
            if ( 0 == StringUtil.StringSearch( StringUtil.Lower( AV15NomeArquivo), ".xml", 1) )
            {
               AV43AuxNomeArquivo = AV15NomeArquivo + "." + AV16Extensao;
            }
            else
            {
               AV43AuxNomeArquivo = AV15NomeArquivo;
            }
            // Base64 is cleared before pnuc098 receives it. Base64 and the XML both go by
            // reference, the Base64 result is passed on to pcfe001, and any change to the XML
            // reaches the caller through execute.
            AV44Base64 = "";
            new pnuc098(context ).execute(  "", ref  AV22XMLRetorno, ref  AV44Base64) ;
            GXt_int4 = 0;
            new pcfe001(context ).execute(  8,  "",  AV44Base64,  AV43AuxNomeArquivo,  0,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  AV11EmpCodigo,  AV9EmpRuc,  0,  AV45EmptyRepEmiRuc,  "", out  GXt_int4) ;
         }
      }

      /// <summary>
      /// Stores the document key on the TNUC049 mail row identified by MailID, and skips the update
      /// for an empty Guid. The null flags are cleared so that cursor 3 binds the values rather
      /// than NULL.
      /// </summary>
      protected void S151( )
      {
         /* 'ANALISE.XML' Routine */
         returnInSub = false;
         if ( ! ( Guid.Empty == AV46MailID ) )
         {
            n2249MailOrigin = false;
            n2248MailCFENumero = false;
            n2247MailCFESerie = false;
            n2246MailCFEtipo = false;
            /* Using cursor P00435 */
            pr_default.execute(3, new Object[] {n2248MailCFENumero, AV17CFENumero, n2247MailCFESerie, AV18CFESerie, n2246MailCFEtipo, AV19CFETipo, AV46MailID});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC049") ;
         }
      }

      /// <summary>
      /// Writes one log entry from AV25LogErroCodigo, AV26LotErrDescricao and AV27LogTipo, which
      /// callers must set first. With all four key parts set, it logs against the document through
      /// pcfe005. Otherwise, for example when the series is blank after RTrim, it writes a general
      /// entry through plog001.
      /// </summary>
      protected void S132( )
      {
         /* 'GERA.LOG' Routine */
         returnInSub = false;
         if ( ( 0 != AV11EmpCodigo ) && ( AV19CFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFESerie)) && ( 0 != AV17CFENumero ) )
         {
            new pcfe005(context ).execute(  AV11EmpCodigo,  AV19CFETipo,  AV18CFESerie,  AV17CFENumero,  "",  "",  "",  AV48Pgmname,  6,  1,  (short)(AV25LogErroCodigo),  AV26LotErrDescricao,  AV27LogTipo) ;
         }
         else
         {
            new plog001(context ).execute(  AV11EmpCodigo,  "",  AV19CFETipo,  AV17CFENumero,  AV18CFESerie,  (long)(0),  0,  (short)(6),  (short)(AV25LogErroCodigo),  AV26LotErrDescricao,  AV48Pgmname,  AV27LogTipo) ;
         }
      }

      /// <summary>
      /// Commits pr_default's work before it closes the cursors. Connections are closed only when
      /// this procedure created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pcfe050",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings and builds pr_default. Only the first buffer set, which
      /// receives cursor 0's columns in getResults order, has entries; the three update cursors
      /// return no columns.
      /// </summary>
      public override void initialize( )
      {
         AV9EmpRuc = "";
         AV31Atualizou = "";
         AV26LotErrDescricao = "";
         AV32SDTRecebimento_Retorno_Motivos = new SdtSDTRecebimento_Retorno_MotivosRechazoItem(context);
         AV40CFERechazoMotivo = "";
         AV41CFERechazoGlosa = "";
         AV42CFERechazoDetalle = "";
         AV18CFESerie = "";
         AV48Pgmname = "";
         P00432_A452CFEIDEmissor = new long[1] ;
         P00432_A446CFEEmpRuc = new string[] {""} ;
         P00432_A1EmpCodigo = new long[1] ;
         P00432_A26CFEtipo = new short[1] ;
         P00432_A27CFESerie = new string[] {""} ;
         P00432_A28CFENumero = new int[1] ;
         P00432_A453CFEStatusAcuse = new short[1] ;
         P00432_A998CFEWebSincronizar = new bool[] {false} ;
         P00432_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00432_n1065CFEFchHorCambiado = new bool[] {false} ;
         A446CFEEmpRuc = "";
         A27CFESerie = "";
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV43AuxNomeArquivo = "";
         AV44Base64 = "";
         AV45EmptyRepEmiRuc = "";
         A2247MailCFESerie = "";
         pr_default = new DataStoreProvider(context, new pcfe050__default(),
            new Object[][] {
                new Object[] {
               P00432_A452CFEIDEmissor, P00432_A446CFEEmpRuc, P00432_A1EmpCodigo, P00432_A26CFEtipo, P00432_A27CFESerie, P00432_A28CFENumero, P00432_A453CFEStatusAcuse, P00432_A998CFEWebSincronizar, P00432_A1065CFEFchHorCambiado, P00432_n1065CFEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to every log call.
         AV48Pgmname = "PCFE050";
         /* GeneXus formulas. */
         AV48Pgmname = "PCFE050";
      }

      private short AV38WSEmail ;
      private short AV29StatusAcuse ;
      private short AV27LogTipo ;
      private short AV19CFETipo ;
      private short AV49GXLvl56 ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short AV39CBDCFEStatusAcuse ;
      private short A638CBDCFEStatusAcuse ;
      private short A2246MailCFEtipo ;
      private int AV47GXV1 ;
      private int AV17CFENumero ;
      private int A28CFENumero ;
      private int A2248MailCFENumero ;
      private long AV25LogErroCodigo ;
      private long AV11EmpCodigo ;
      private long A452CFEIDEmissor ;
      private long A1EmpCodigo ;
      private long GXt_int4 ;
      private string AV9EmpRuc ;
      private string AV48Pgmname ;
      private string A446CFEEmpRuc ;
      private string GXt_char1 ;
      private string AV45EmptyRepEmiRuc ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime GXt_dtime3 ;
      /// <summary>
      /// Cleared at the start of each subroutine and checked by the callers after each call so that
      /// they can stop early.
      /// </summary>
      private bool returnInSub ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool GXt_boolean2 ;
      private bool n638CBDCFEStatusAcuse ;
      private bool n2249MailOrigin ;
      private bool n2248MailCFENumero ;
      private bool n2247MailCFESerie ;
      private bool n2246MailCFEtipo ;
      private string AV22XMLRetorno ;
      private string AV44Base64 ;
      private string AV15NomeArquivo ;
      private string AV16Extensao ;
      private string AV14Arquivo ;
      private string AV31Atualizou ;
      private string AV26LotErrDescricao ;
      private string AV40CFERechazoMotivo ;
      private string AV41CFERechazoGlosa ;
      private string AV42CFERechazoDetalle ;
      private string AV18CFESerie ;
      private string A27CFESerie ;
      private string AV43AuxNomeArquivo ;
      private string A2247MailCFESerie ;
      private Guid AV46MailID ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTRecebimento_Retorno AV30SDTRecebimento_Retorno ;
      private string aP1_XMLRetorno ;
      private SdtSDTRecebimento_Retorno_MotivosRechazoItem AV32SDTRecebimento_Retorno_Motivos ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that pr_default fills with cursor 0's current row, index for index
      /// with getResults.
      /// </summary>
      private long[] P00432_A452CFEIDEmissor ;
      private string[] P00432_A446CFEEmpRuc ;
      private long[] P00432_A1EmpCodigo ;
      private short[] P00432_A26CFEtipo ;
      private string[] P00432_A27CFESerie ;
      private int[] P00432_A28CFENumero ;
      private short[] P00432_A453CFEStatusAcuse ;
      private bool[] P00432_A998CFEWebSincronizar ;
      private DateTime[] P00432_A1065CFEFchHorCambiado ;
      private bool[] P00432_n1065CFEFchHorCambiado ;
   }

   /// <summary>
   /// Defines the four statements pcfe050 runs and maps values between them and its buffers. Index
   /// 0 is the select, and indexes 1 to 3 are the updates of TCFE001, TCBD001 and TNUC049.
   /// </summary>
   public class pcfe050__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor numbers that pcfe050 passes to execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Built on first use and kept in a static field that all instances share.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00432;
            prmP00432 = new Object[] {
            new ParDef("AV30SDTRecebimento_Retorno__Cfeempruc",GXType.Char,12,0) ,
            new ParDef("AV30SDTRecebimento_Retorno__Cfeidemissor",GXType.Int64,8,0)
            };
            Object[] prmP00433;
            prmP00433 = new Object[] {
            new ParDef("CFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("CFEFchHorCambiado",GXType.DateTime,8,5) ,
            new ParDef("EmpCodigo",GXType.Int64,8,0) ,
            new ParDef("CFEtipo",GXType.Int16,4,0) ,
            new ParDef("CFESerie",GXType.NChar,2,0) ,
            new ParDef("CFENumero",GXType.Int32,6,0)
            };
            Object[] prmP00434;
            prmP00434 = new Object[] {
            new ParDef("CBDCFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("EmpCodigo",GXType.Int64,8,0) ,
            new ParDef("CFEtipo",GXType.Int16,4,0) ,
            new ParDef("CFESerie",GXType.NChar,2,0) ,
            new ParDef("CFENumero",GXType.Int32,6,0)
            };
            Object[] prmP00435;
            prmP00435 = new Object[] {
            new ParDef("CFENumero",GXType.Int32,6,0) ,
            new ParDef("CFESerie",GXType.NChar,2,0) ,
            new ParDef("CFEtipo",GXType.Int16,4,0) ,
            new ParDef("MailID",GXType.UniqueIdentifier,36,0)
            };
            // P00432 reads without locks. Because its WHERE clause fixes CFEEmpRuc, its ORDER BY
            // does not set any order among the matching rows.
            def= new CursorDef[] {
                new CursorDef("P00432", "SELECT [CFEIDEmissor], [CFEEmpRuc], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV30SDTRecebimento_Retorno__Cfeempruc and [CFEIDEmissor] = @AV30SDTRecebimento_Retorno__Cfeidemissor) ORDER BY [CFEEmpRuc] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00432,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00433", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00433)
               ,new CursorDef("P00434", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00434)
               ,new CursorDef("P00435", "UPDATE [TNUC049] SET [MailCFENumero]=@CFENumero, [MailCFESerie]=@CFESerie, [MailCFEtipo]=@CFEtipo  WHERE [MailID] = @MailID", GxErrorMask.GX_NOMASK,prmP00435)
             };
         }
      }

      /// <summary>
      /// Copies cursor 0's current row into the buffers. Column 9 is read twice, once for its value
      /// and once through wasNull for the CFEFchHorCambiado null flag.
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
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by position, in the order of the SQL placeholders. For nullable columns,
      /// a bool that comes first in parms selects SetParameterNull; in case 1, for example,
      /// parms[2] true binds NULL and parms[3] is ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (bool)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.SetParameterNull(3);
                  }
                  else
                  {
                     stmt.SetParameterDatetime(3, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(4, (long)parms[4]);
                  stmt.SetParameter(5, (short)parms[5]);
                  stmt.SetParameter(6, (string)parms[6]);
                  stmt.SetParameter(7, (int)parms[7]);
                  return;
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.SetParameterNull(1);
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (int)parms[5]);
                  return;
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.SetParameterNull(1);
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.SetParameterNull(2);
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.SetParameterNull(3);
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[5]);
                  }
                  // MailID is the WHERE key and is bound without a null flag.
                  stmt.SetParameter(4, (Guid)parms[6]);
                  return;
         }
      }

   }

}
