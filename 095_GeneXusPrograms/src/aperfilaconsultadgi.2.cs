/*
 * Runs a message-queue consumer that reads batches from the "DGI_Consulta" queue without end and
 * checks each lot named in a message. The company and lot come from the first item of each
 * message, and pcfe071 returns the lot's current status. A status of 0 sends the lot's first
 * document through pcfe116 and writes a log entry (S141). A change into status 5 records a
 * billable consumption for the company (S151). Subroutines share all state through fields, so S121
 * must run before S131, and S131's results feed S141 and S151. Any exception ends the run; it is
 * logged by S171 and followed by cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Every variable is a field that lasts for the whole run, so a value read for one message stays
   /// in place for the next unless something overwrites it.
   /// </summary>
   public class aperfilaconsultadgi : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: MainImpl drives ExecuteCmdLine, which runs execute and returns
      /// the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         return new aperfilaconsultadgi().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args) ;
      }

      protected override int ExecuteCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone construction builds its own context and loads the Logs and Default data stores;
      /// IsMain true lets cleanup close the connections this instance opened.
      /// </summary>
      public aperfilaconsultadgi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one with its own context; IsMain false keeps cleanup
      /// from closing connections the caller still uses.
      /// </summary>
      public aperfilaconsultadgi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first because it creates the cursor buffers, the data-store provider
      /// and the objects that S111 and its subroutines use.
      /// </summary>
      public void execute( )
      {
         /* Start by initializing global variables */
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// S111 does not end by itself; control leaves it through a subroutine's returnInSub, through
      /// Environment.Exit, or through an exception, which is caught here and logged by S171 before
      /// cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return  ;
            }
         }
         catch ( Exception e )
         {
            // Builds the log text in three steps: the exception text, then the JSON of
            // AV33SDTXMLPop3 in brackets, then the fixed label in front, giving label + exception
            // + [json].
            AV34LogErrDescricao = e.ToString() ;
            AV34LogErrDescricao += " [" + AV33SDTXMLPop3.ToJSonString(false, true) + "]";
            AV34LogErrDescricao = "Falha na Persistencia do rabbit: " + AV34LogErrDescricao;
            /* Execute user subroutine: S171 */
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               return  ;
            }
         }
         this.cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         // Config values are parsed with "." as the decimal separator, and the cast to short drops
         // any fraction, so "12.7" becomes 12. A value outside short's range makes the
         // decimal-to-short conversion throw OverflowException, which ExecutePrivate catches.
         AV49RabbitBufferLimit = (short)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitBufferLimit"), "."), 18, MidpointRounding.ToEven));
         AV50RabbitAmount = (short)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitAmount"), "."), 18, MidpointRounding.ToEven));
         // connect() returns the connection object kept for the whole run; it replaces the
         // instance created in initialize.
         GxRabbitConexao = new GeneXus.Programs.SdtGxRabbit(context).connect();
         // Starts message buffering for the "DGI_Consulta" queue, sized by RabbitBufferLimit;
         // getbuffermessages below reads from this buffer.
         GxRabbitConexao.startmessagebufferingservice("DGI_Consulta", (int)(AV49RabbitBufferLimit));
         // This loop has no exit condition of its own.
         while ( true )
         {
            // A lost connection ends the whole process at once with exit code 0, without going
            // through cleanup or the catch in ExecutePrivate.
            if ( ! ( GxRabbitConexao.estaconectado() ) )
            {
               Environment.Exit( 0) ;
            }
            // Messages are fetched only when pnuc255 returns 1; for any other result the loop goes
            // straight back to the connection check and calls pnuc255 again.
            if ( new pnuc255(context).executeUdp( ) == 1 )
            {
               // Asks the buffer for RabbitAmount messages in each pass.
               GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages((int)(AV50RabbitAmount));
               GxRabbitMensagensRecebidasGxMessages = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
               AV32ContMensagem = (short)(GxRabbitMensagensRecebidasGxMessages.Count);
               if ( AV32ContMensagem > 0 )
               {
                  // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
                  AV68GXV1 = 1;
                  while ( AV68GXV1 <= GxRabbitMensagensRecebidasGxMessages.Count )
                  {
                     GxRabbitMensagemRecebida = ((GeneXus.Programs.SdtGxRabbitMensagemRecebida)GxRabbitMensagensRecebidasGxMessages.Item(AV68GXV1));
                     // A new collection for each message keeps items from the previous message out
                     // of this one before its JSON body is loaded.
                     AV43SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context, "SDT_Consulta_CFE_DGI_LotesItem", "");
                     AV43SDT_Consulta_CFE_DGI_Lotes.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
                     // ServicePointManager.SecurityProtocol is process-wide, so enabling TLS 1.0,
                     // 1.1 and 1.2 here applies to every later HTTP connection the process opens;
                     // the same value is set again for each message.
                     System.Net.ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)(System.Net.SecurityProtocolType.Tls|System.Net.SecurityProtocolType.Tls11|System.Net.SecurityProtocolType.Tls12);
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if (returnInSub) return;
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                     AV68GXV1 = (int)(AV68GXV1+1);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Only the first item of the message's batch is read; any further items in the same message
      /// are not used.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV18SDT_Consulta_CFE_DGI = new GeneXus.Programs.SdtSDT_Consulta_CFE_DGI(context);
         AV18SDT_Consulta_CFE_DGI.gxTpr_Idreceptor = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Idreceptor;
         AV18SDT_Consulta_CFE_DGI.gxTpr_Token = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Token;
         AV8EmpCodigo = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Empcodigo;
         AV13LotCodigo = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Lotcodigo;
      }

      /// <summary>
      /// Acknowledges the message only at the end, so a message whose processing throws is never
      /// acknowledged here.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         /* Using cursor P01L32 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV13LotCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A142LotCFESerie = P01L32_A142LotCFESerie[0];
            A141LotCFENumero = P01L32_A141LotCFENumero[0];
            A133LotCodigo = P01L32_A133LotCodigo[0];
            A1EmpCodigo = P01L32_A1EmpCodigo[0];
            A275LotCFEStatus = P01L32_A275LotCFEStatus[0];
            A143LotCFETipo = P01L32_A143LotCFETipo[0];
            A275LotCFEStatus = P01L32_A275LotCFEStatus[0];
            // Saved before pcfe071 runs so that S151 fires only when the status changes into 5.
            AV59oldLotCFEStatus = A275LotCFEStatus;
            AV52auxLotCFETipo = A143LotCFETipo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         AV12EmpRuc = "";
         // pcfe071 returns the lot status through its out parameter; the program name is passed
         // along for its use.
         new pcfe071(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV13LotCodigo,  AV18SDT_Consulta_CFE_DGI,  AV70Pgmname, out  AV40StatusCFE) ;
         // Example: pcfe071 returns 0, and S141 replaces AV40StatusCFE with pcfe116's result. If
         // that result is 5 and the stored status was 3, the next check also runs S151 in the same
         // pass.
         if ( 0 == AV40StatusCFE )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if (returnInSub) return;
         }
         if ( AV40StatusCFE == 5 )
         {
            // A lot already stored with status 5 skips S151, so only a transition into 5 records a
            // consumption.
            if ( AV59oldLotCFEStatus != AV40StatusCFE )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if (returnInSub) return;
            }
         }
         // Reached only after every step above has finished without an exception.
         GxRabbitMensagemRecebida.ack();
      }

      /// <summary>
      /// Reads the lot's first document (type, series and number), asks pcfe116 for a new status,
      /// and writes one log entry with code 15 through pcfe005.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         /* Using cursor P01L33 */
         pr_default.execute(1, new Object[] {AV8EmpCodigo, AV13LotCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A133LotCodigo = P01L33_A133LotCodigo[0];
            A1EmpCodigo = P01L33_A1EmpCodigo[0];
            A143LotCFETipo = P01L33_A143LotCFETipo[0];
            A142LotCFESerie = P01L33_A142LotCFESerie[0];
            A141LotCFENumero = P01L33_A141LotCFENumero[0];
            AV52auxLotCFETipo = A143LotCFETipo;
            AV53auxLotCFESerie = A142LotCFESerie;
            AV54auxLotCFENumero = A141LotCFENumero;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // GXt_int1 is a temporary for the out parameter. AV40StatusCFE is overwritten with
         // pcfe116's result, which S131 then checks against 5.
         GXt_int1 = AV40StatusCFE;
         new pcfe116(context ).execute(  AV12EmpRuc,  AV8EmpCodigo,  AV52auxLotCFETipo,  AV53auxLotCFESerie,  AV54auxLotCFENumero, out  GXt_int1) ;
         AV40StatusCFE = GXt_int1;
         AV36LogErrCodigo = 15;
         AV34LogErrDescricao = "";
         // A non-zero status adds its domain description in brackets; a status of 0 leaves the
         // description empty.
         if ( 0 != AV40StatusCFE )
         {
            AV34LogErrDescricao = "[" + StringUtil.Trim( gxdomainstatuscfe.getDescription(context,AV40StatusCFE)) + "]";
         }
         AV55LogTipo = 3;
         // pnuc020 returns the text for code 15. Example: status 2 gives "<text 15> -
         // [<description of 2>]", while status 0 gives the code-15 text alone.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34LogErrDescricao)) )
         {
            GXt_char2 = AV34LogErrDescricao;
            new pnuc020(context ).execute(  AV36LogErrCodigo, out  GXt_char2) ;
            AV34LogErrDescricao = GXt_char2 + " - " + AV34LogErrDescricao;
         }
         else
         {
            GXt_char2 = AV34LogErrDescricao;
            new pnuc020(context ).execute(  AV36LogErrCodigo, out  GXt_char2) ;
            AV34LogErrDescricao = GXt_char2;
         }
         // Writes the log entry using the document keys read by cursor 1 and the composed text.
         new pcfe005(context ).execute(  AV8EmpCodigo,  AV52auxLotCFETipo,  AV53auxLotCFESerie,  AV54auxLotCFENumero,  "",  "",  "",  AV70Pgmname,  3,  2,  AV36LogErrCodigo,  AV34LogErrDescricao,  AV55LogTipo) ;
      }

      protected void S161( )
      {
         returnInSub = false;
         ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Qtdintentos = (short)(((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Qtdintentos+1);
         AV46ConsultaJSON = AV43SDT_Consulta_CFE_DGI_Lotes.ToJSonString(false);
         AV45diff = 300000;
         new prabbit001ttl(context ).execute(  "DGI_Consulta_Delay",  "DorraVia",  AV46ConsultaJSON,  AV45diff, out  AV47RabbitErrorCode, out  AV48RabbitErrorDsc) ;
      }

      /// <summary>
      /// Records one billable consumption for the company: it finds the partner key, builds a hash
      /// key and passes an SdtSDTConsumo to registraconsumo.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         /* Using cursor P01L34 */
         pr_default.execute(2, new Object[] {AV60CFEEmpRuc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = P01L34_A156EmpRuc[0];
            A1EmpCodigo = P01L34_A1EmpCodigo[0];
            AV61EmpCodigoCollection.Add(A1EmpCodigo, 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // dynParam is set before execute(3) because cursor 3's condition is built from these
         // values, including the company-code collection.
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A1EmpCodigo ,
                                              AV61EmpCodigoCollection ,
                                              A508EmpChaveParceiro } ,
                                              new int[]{
                                              4 }
                                              });
         /* Using cursor P01L35 */
         pr_default.execute(3);
         // Only the first row's partner key is kept; with no row, AV62EmpChaveParceiro keeps its
         // previous value.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A508EmpChaveParceiro = P01L35_A508EmpChaveParceiro[0];
            A1EmpCodigo = P01L35_A1EmpCodigo[0];
            A169ProCodigo = P01L35_A169ProCodigo[0];
            AV62EmpChaveParceiro = A508EmpChaveParceiro;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(3);
         GXt_char2 = AV63BMSCoreItemProdutoIdExterno;
         // Gets the external product id for the lot's CFE type.
         new retornaitemprodutobmscore(context ).execute(  AV52auxLotCFETipo,  true, out  GXt_char2) ;
         AV63BMSCoreItemProdutoIdExterno = GXt_char2;
         // Joins trimmed parts with no separator: Str pads each number to a fixed width and Trim
         // removes the padding. Example: id "P1", company 42, type 101, series "A" and number 1234
         // give "P142101A1234".
         AV64keyHash = StringUtil.Trim( AV63BMSCoreItemProdutoIdExterno) + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV52auxLotCFETipo), 3, 0)) + StringUtil.Trim( AV10CFESerie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0));
         // The hash of the key becomes the consumption's Hash field.
         new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV64keyHash), out  AV65ConsumoHash) ;
         AV66SDTConsumo = new GeneXus.Programs.SdtSDTConsumo(context);
         AV66SDTConsumo.gxTpr_Hash = AV65ConsumoHash;
         GXt_char2 = "";
         new retornaitemprodutobmscore(context ).execute(  AV52auxLotCFETipo,  true, out  GXt_char2) ;
         AV66SDTConsumo.gxTpr_Itemprodutoidexterno = GXt_char2;
         // Each call bills one charged unit of "documento", with request type 1, to the company as
         // final client.
         AV66SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
         AV66SDTConsumo.gxTpr_Clientefinal = (short)(AV8EmpCodigo);
         AV66SDTConsumo.gxTpr_Quantidade = 1;
         AV66SDTConsumo.gxTpr_Cobrarrequisicao = true;
         AV66SDTConsumo.gxTpr_Tiporequisicao = 1;
         AV66SDTConsumo.gxTpr_Chaveparceiro = AV62EmpChaveParceiro;
         // Passed by ref so registraconsumo can update the object; AV67isGravou receives its
         // result flag.
         new registraconsumo(context ).execute( ref  AV66SDTConsumo,  AV70Pgmname, out  AV67isGravou) ;
      }

      /// <summary>
      /// Logs the failure text built in ExecutePrivate with code 38. AV36LogErrCodigo holds
      /// whatever S141 last set, or 0 if S141 never ran.
      /// </summary>
      protected void S171( )
      {
         returnInSub = false;
         new plog005(context ).execute(  AV35SDTLogRequisicoes.gxTpr_Empcodigo,  AV35SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV36LogErrCodigo,  AV34LogErrDescricao,  AV70Pgmname,  1) ;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this instance owns its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The one-element P01L3x arrays are the cursors' fetch buffers: each fetch writes the row
      /// into element 0, which is why the subroutines read [0].
      /// </summary>
      public override void initialize( )
      {
         AV34LogErrDescricao = "";
         AV33SDTXMLPop3 = new GeneXus.Programs.SdtSDTXMLPop3(context);
         GxConfigs = new GeneXus.Programs.SdtGxConfigs(context);
         GxRabbitConexao = new GeneXus.Programs.SdtGxRabbitConexao(context);
         GxRabbitMensagensRecebidas = new GeneXus.Programs.SdtGxRabbitMensagensRecebidas(context);
         GxRabbitMensagensRecebidasGxMessages = new GXExternalCollection<GeneXus.Programs.SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
         GxRabbitMensagemRecebida = new GeneXus.Programs.SdtGxRabbitMensagemRecebida(context);
         AV43SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context, "SDT_Consulta_CFE_DGI_LotesItem", "");
         AV18SDT_Consulta_CFE_DGI = new GeneXus.Programs.SdtSDT_Consulta_CFE_DGI(context);
         P01L32_A142LotCFESerie = new string[] {""} ;
         P01L32_A141LotCFENumero = new int[1] ;
         P01L32_A133LotCodigo = new long[1] ;
         P01L32_A1EmpCodigo = new long[1] ;
         P01L32_A275LotCFEStatus = new short[1] ;
         P01L32_A143LotCFETipo = new short[1] ;
         A142LotCFESerie = "";
         AV12EmpRuc = "";
         AV70Pgmname = "";
         P01L33_A133LotCodigo = new long[1] ;
         P01L33_A1EmpCodigo = new long[1] ;
         P01L33_A143LotCFETipo = new short[1] ;
         P01L33_A142LotCFESerie = new string[] {""} ;
         P01L33_A141LotCFENumero = new int[1] ;
         AV53auxLotCFESerie = "";
         AV46ConsultaJSON = "";
         AV48RabbitErrorDsc = "";
         AV60CFEEmpRuc = "";
         P01L34_A156EmpRuc = new string[] {""} ;
         P01L34_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV61EmpCodigoCollection = new GxSimpleCollection<long>();
         A508EmpChaveParceiro = "";
         P01L35_A508EmpChaveParceiro = new string[] {""} ;
         P01L35_A1EmpCodigo = new long[1] ;
         P01L35_A169ProCodigo = new long[1] ;
         AV62EmpChaveParceiro = "";
         AV63BMSCoreItemProdutoIdExterno = "";
         AV64keyHash = "";
         AV10CFESerie = "";
         AV65ConsumoHash = "";
         AV66SDTConsumo = new GeneXus.Programs.SdtSDTConsumo(context);
         GXt_char2 = "";
         AV35SDTLogRequisicoes = new GeneXus.Programs.SdtSDTLogRequisicoes(context);
         // Each inner array lists one cursor's buffers in that cursor's column order, and cursor
         // numbers 0 to 3 index this list. Reordering either side assigns columns to the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new aperfilaconsultadgi__default(),
            new Object[][] {
                new Object[] {
               P01L32_A142LotCFESerie, P01L32_A141LotCFENumero, P01L32_A133LotCodigo, P01L32_A1EmpCodigo, P01L32_A275LotCFEStatus, P01L32_A143LotCFETipo
               }
               , new Object[] {
               P01L33_A133LotCodigo, P01L33_A1EmpCodigo, P01L33_A143LotCFETipo, P01L33_A142LotCFESerie, P01L33_A141LotCFENumero
               }
               , new Object[] {
               P01L34_A156EmpRuc, P01L34_A1EmpCodigo
               }
               , new Object[] {
               P01L35_A508EmpChaveParceiro, P01L35_A1EmpCodigo, P01L35_A169ProCodigo
               }
            }
         );
         // Program name passed to pcfe071, pcfe005, registraconsumo and plog005.
         AV70Pgmname = "APerFilaConsultaDGI";
         AV70Pgmname = "APerFilaConsultaDGI";
      }

      private short AV49RabbitBufferLimit ;
      private short AV50RabbitAmount ;
      private short AV32ContMensagem ;
      private short A275LotCFEStatus ;
      private short A143LotCFETipo ;
      private short AV59oldLotCFEStatus ;
      private short AV52auxLotCFETipo ;
      /// <summary>
      /// Last status returned by pcfe071 or pcfe116; S131 branches on it.
      /// </summary>
      private short AV40StatusCFE ;
      private short GXt_int1 ;
      private short AV36LogErrCodigo ;
      private short AV55LogTipo ;
      private short AV47RabbitErrorCode ;
      private int AV68GXV1 ;
      private int A141LotCFENumero ;
      private int AV54auxLotCFENumero ;
      private int AV11CFENumero ;
      private long AV8EmpCodigo ;
      private long AV13LotCodigo ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private long AV45diff ;
      private long A169ProCodigo ;
      private string AV12EmpRuc ;
      private string AV70Pgmname ;
      private string AV60CFEEmpRuc ;
      private string A156EmpRuc ;
      private string GXt_char2 ;
      /// <summary>
      /// Set false at the start of every subroutine and checked after each call to decide whether
      /// to stop.
      /// </summary>
      private bool returnInSub ;
      private bool AV67isGravou ;
      private string AV46ConsultaJSON ;
      private string AV34LogErrDescricao ;
      private string A142LotCFESerie ;
      private string AV53auxLotCFESerie ;
      private string AV48RabbitErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string AV62EmpChaveParceiro ;
      private string AV63BMSCoreItemProdutoIdExterno ;
      private string AV64keyHash ;
      private string AV10CFESerie ;
      private string AV65ConsumoHash ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTXMLPop3 AV33SDTXMLPop3 ;
      private GeneXus.Programs.SdtGxConfigs GxConfigs ;
      private GeneXus.Programs.SdtGxRabbitConexao GxRabbitConexao ;
      private GeneXus.Programs.SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
      private GXExternalCollection<GeneXus.Programs.SdtGxRabbitMensagemRecebida> GxRabbitMensagensRecebidasGxMessages ;
      private GeneXus.Programs.SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
      private GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem> AV43SDT_Consulta_CFE_DGI_Lotes ;
      private SdtSDT_Consulta_CFE_DGI AV18SDT_Consulta_CFE_DGI ;
      private IDataStoreProvider pr_default ;
      private string[] P01L32_A142LotCFESerie ;
      private int[] P01L32_A141LotCFENumero ;
      private long[] P01L32_A133LotCodigo ;
      private long[] P01L32_A1EmpCodigo ;
      private short[] P01L32_A275LotCFEStatus ;
      private short[] P01L32_A143LotCFETipo ;
      private long[] P01L33_A133LotCodigo ;
      private long[] P01L33_A1EmpCodigo ;
      private short[] P01L33_A143LotCFETipo ;
      private string[] P01L33_A142LotCFESerie ;
      private int[] P01L33_A141LotCFENumero ;
      private string[] P01L34_A156EmpRuc ;
      private long[] P01L34_A1EmpCodigo ;
      /// <summary>
      /// Company codes gathered by S151 and used as the filter of cursor 3.
      /// </summary>
      private GxSimpleCollection<long> AV61EmpCodigoCollection ;
      private string[] P01L35_A508EmpChaveParceiro ;
      private long[] P01L35_A1EmpCodigo ;
      private long[] P01L35_A169ProCodigo ;
      private SdtSDTConsumo AV66SDTConsumo ;
      private SdtSDTLogRequisicoes AV35SDTLogRequisicoes ;
   }

}
