/*
 * Registers or reuses a numbering range for one CAE record, identified by CAESeq, and then sets
 * the next number to use in that range. ExecutePrivate reads the CAE row and falls back to its
 * limits when both requested limits are 0. It rejects a start above the end and, when
 * IsErroFaixaExiste is set, checks for overlap through S131. It then either reuses a
 * TCAE001Empresas row whose limits match exactly (S111) or inserts a new one (S121). All cursors
 * go through pr_default, whose SQL and column binding live in pcae007__default, and every exit
 * path ends in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pcae007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the "Logs" and "Default" data stores,
      /// so IsMain is true and cleanup will also close the connections.
      /// </summary>
      public pcae007( )
      {
         context = (IGxContext)(new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and its open connections, so IsMain is false and
      /// cleanup leaves those connections open.
      /// </summary>
      public pcae007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs ExecutePrivate, then copies the fields back out.
      /// The range limits, alias and emission type are ref because ExecutePrivate or S121 can
      /// replace them (defaults from the CAE row, or a generated alias). The range code, message
      /// code and message are reset to 0 or "" before each run.
      /// </summary>
      public void execute( long aP0_CAESeq ,
                           long aP1_EmpCodigo ,
                           ref int aP2_EmpCAENroIni ,
                           ref int aP3_EmpCAENroFim ,
                           ref string aP4_FxaApelido ,
                           ref short aP5_EmpCAETpoEmissao ,
                           bool aP6_IsErroFaixaExiste ,
                           out long aP7_FxaCodigo ,
                           out short aP8_MsgCod ,
                           out string aP9_MsgRetorno )
      {
         this.AV14CAESeq = aP0_CAESeq;
         this.AV11EmpCodigo = aP1_EmpCodigo;
         this.AV20EmpCAENroIni = aP2_EmpCAENroIni;
         this.AV19EmpCAENroFim = aP3_EmpCAENroFim;
         this.AV26FxaApelido = aP4_FxaApelido;
         this.AV42EmpCAETpoEmissao = aP5_EmpCAETpoEmissao;
         this.AV38IsErroFaixaExiste = aP6_IsErroFaixaExiste;
         this.AV21FxaCodigo = 0 ;
         this.AV41MsgCod = 0 ;
         this.AV10MsgRetorno = "" ;
         initialize();
         ExecutePrivate();
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
      }

      /// <summary>
      /// Same as execute, but the message is the return value and not an out parameter.
      /// </summary>
      public string executeUdp( long aP0_CAESeq ,
                                long aP1_EmpCodigo ,
                                ref int aP2_EmpCAENroIni ,
                                ref int aP3_EmpCAENroFim ,
                                ref string aP4_FxaApelido ,
                                ref short aP5_EmpCAETpoEmissao ,
                                bool aP6_IsErroFaixaExiste ,
                                out long aP7_FxaCodigo ,
                                out short aP8_MsgCod )
      {
         execute(aP0_CAESeq, aP1_EmpCodigo, ref aP2_EmpCAENroIni, ref aP3_EmpCAENroFim, ref aP4_FxaApelido, ref aP5_EmpCAETpoEmissao, aP6_IsErroFaixaExiste, out aP7_FxaCodigo, out aP8_MsgCod, out aP9_MsgRetorno);
         return this.AV10MsgRetorno ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_CAESeq ,
                                 long aP1_EmpCodigo ,
                                 ref int aP2_EmpCAENroIni ,
                                 ref int aP3_EmpCAENroFim ,
                                 ref string aP4_FxaApelido ,
                                 ref short aP5_EmpCAETpoEmissao ,
                                 bool aP6_IsErroFaixaExiste ,
                                 out long aP7_FxaCodigo ,
                                 out short aP8_MsgCod ,
                                 out string aP9_MsgRetorno )
      {
         this.AV14CAESeq = aP0_CAESeq;
         this.AV11EmpCodigo = aP1_EmpCodigo;
         this.AV20EmpCAENroIni = aP2_EmpCAENroIni;
         this.AV19EmpCAENroFim = aP3_EmpCAENroFim;
         this.AV26FxaApelido = aP4_FxaApelido;
         this.AV42EmpCAETpoEmissao = aP5_EmpCAETpoEmissao;
         this.AV38IsErroFaixaExiste = aP6_IsErroFaixaExiste;
         this.AV21FxaCodigo = 0 ;
         this.AV41MsgCod = 0 ;
         this.AV10MsgRetorno = "" ;
         SubmitImpl();
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
      }

      /// <summary>
      /// Message and code start empty, so a caller that gets an empty message with code 0 has
      /// reached the end without a validation stop. The range-order failure leaves the code at 0,
      /// while the duplicate and overlap failures set 721 and 722.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         this.AV10MsgRetorno = "";
         /* Null, Date and Memvar Assignments. */
         this.AV41MsgCod = 0;
         /* Using cursor P005U2 */
         pr_default.execute(0, new Object[] {AV14CAESeq});
         // Cursor 0 takes an update lock on the CAE row and reads only its first row (the loop
         // always breaks). If no row matches, the AV locals copied from it keep whatever values
         // they held before.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = P005U2_A30CAESeq[0];
            A469CAERuc = P005U2_A469CAERuc[0];
            A149CAESerie = P005U2_A149CAESerie[0];
            A155CAETipoCFE = P005U2_A155CAETipoCFE[0];
            A150CAENroIni = P005U2_A150CAENroIni[0];
            A151CAENroFim = P005U2_A151CAENroFim[0];
            AV34EmpRuc = A469CAERuc;
            AV29CAESerie = A149CAESerie;
            AV30CAETipoCFE = A155CAETipoCFE;
            AV33CAENroIni = A150CAENroIni;
            AV31CAENroFim = A151CAENroFim;
            if (true) break;
         }
         pr_default.close(0);
         // Both limits at 0 means "use the whole CAE range". For example, a CAE row with 1..500
         // turns a request for 0..0 into 1..500.
         if ( ( AV20EmpCAENroIni == 0 ) && ( AV19EmpCAENroFim == 0 ) )
         {
            AV20EmpCAENroIni = AV33CAENroIni;
            AV19EmpCAENroFim = AV31CAENroFim;
         }
         // After the defaults are applied, a start of 101 with an end of 100 fails here with the
         // code still 0. The cleanup call still commits before the return.
         if ( AV20EmpCAENroIni > AV19EmpCAENroFim )
         {
            this.AV10MsgRetorno = "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0))+"no es válido, el número inicial no puede ser mayor que el final.";
            cleanup();
            if (true) return;
         }
         // The overlap scan runs only when the caller wants existing ranges reported as errors.
         // Otherwise a range whose limits match exactly is reused below.
         if ( AV38IsErroFaixaExiste )
         {
            /* Execute user subroutine: 'VALIDAFAIXASCOLLECTION' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Flag set to 1 when cursor 1 finds at least one row whose start and end match exactly;
         // if it stays 0, a new range is inserted.
         AV44GXLvl45 = 0;
         /* Using cursor P005U3 */
         pr_default.execute(1, new Object[] {AV14CAESeq, AV20EmpCAENroIni, AV19EmpCAENroFim});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A501EmpCAENroFim = P005U3_A501EmpCAENroFim[0];
            A500EmpCAENroIni = P005U3_A500EmpCAENroIni[0];
            A30CAESeq = P005U3_A30CAESeq[0];
            A523FxaCodigo = P005U3_A523FxaCodigo[0];
            AV44GXLvl45 = 1;
            // With error mode on, an exact duplicate stops the run with code 721. Without it, the
            // code of the matching row becomes the output range code and S111 marks its branch
            // rows.
            if ( AV38IsErroFaixaExiste )
            {
               AV41MsgCod = 721;
               this.AV10MsgRetorno = "Rango  "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0))+"¡Ya hay para ese CAE!";
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            else
            {
               AV21FxaCodigo = A523FxaCodigo;
               /* Execute user subroutine: 'ACTUALIZA_REGISTROS_EXISTENTES' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No exact match was found, so S121 allocates a new range code and inserts the row.
         if ( AV44GXLvl45 == 0 )
         {
            /* Execute user subroutine: 'INICIALIZA_NUEVO_RANGO' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // For emission type 5 the next number is forced to 0. Otherwise pcae012 receives the
         // range with start-1 as the last used value and returns the next number to use.
         if ( AV42EmpCAETpoEmissao == 5 )
         {
            AV35EmpCAEProxNumUtilizar = 0;
         }
         else
         {
            new pcae012(context ).execute(  AV14CAESeq,  AV21FxaCodigo,  AV34EmpRuc,  AV30CAETipoCFE,  AV29CAESerie,  AV20EmpCAENroIni-1,  AV20EmpCAENroIni,  AV19EmpCAENroFim, out  AV35EmpCAEProxNumUtilizar) ;
         }
         // The insert in S121 already stored the start as the next number, so an update is needed
         // only when the computed value differs. With type 5 that is every case except a start of
         // 0.
         if ( AV35EmpCAEProxNumUtilizar != AV20EmpCAENroIni )
         {
            /* Using cursor P005U4 */
            pr_default.execute(2, new Object[] {AV35EmpCAEProxNumUtilizar, AV14CAESeq, AV21FxaCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         }
         // Runs last on the success path, after the range row is written, with the CAE sequence as
         // argument.
         new pnuc245(context ).execute(  4,  "",  AV14CAESeq) ;
         cleanup();
      }

      /// <summary>
      /// Only runs when a company code is given. It sets RanEstado to 10 in TCAE001RangosSucursales
      /// for the rows of this CAE, range code and company, then records the update result in Gx_err
      /// and Gx_emsg. It never sets returnInSub to true.
      /// </summary>
      protected void S111( )
      {
         /* 'ACTUALIZA_REGISTROS_EXISTENTES' Routine */
         returnInSub = false;
         if ( 0L != AV11EmpCodigo )
         {
            A30CAESeq = AV14CAESeq;
            A523FxaCodigo = AV21FxaCodigo;
            A1382FsuEmpCodigo = AV11EmpCodigo;
            /* Using cursor P005U5 */
            pr_default.execute(3, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
            // A status of 1 from the update is turned into Gx_err=1 with the GXM_noupdate message;
            // any other status clears the error.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      protected void S121( )
      {
         /* 'INICIALIZA_NUEVO_RANGO' Routine */
         returnInSub = false;
         // pnuc019 is asked for a new code for "TCAE001Faixas". The temporary GXt_int1 carries the
         // value in and out of the call.
         GXt_int1 = AV21FxaCodigo;
         new pnuc019(context ).execute(  "TCAE001Faixas", out  GXt_int1) ;
         AV21FxaCodigo = GXt_int1;
         // A blank or whitespace-only alias is replaced with one built by pnom005 from the new
         // range code. A caller-supplied alias is kept and returned through the ref argument.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26FxaApelido)) )
         {
            GXt_char2 = AV26FxaApelido;
            new pnom005(context ).execute(  AV21FxaCodigo, out  GXt_char2) ;
            AV26FxaApelido = GXt_char2;
         }
         A30CAESeq = AV14CAESeq;
         A523FxaCodigo = AV21FxaCodigo;
         A525FxaApelido = AV26FxaApelido;
         A500EmpCAENroIni = AV20EmpCAENroIni;
         A501EmpCAENroFim = AV19EmpCAENroFim;
         // A new range starts with its first number as the next to use. The count of available
         // numbers is inclusive: start 101 and end 200 give 200-(101-1)=100.
         A904EmpCAEProxNumUtilizar = AV20EmpCAENroIni;
         A1388EmpCAEQtdNroDisponiveis = (int)(AV19EmpCAENroFim-(AV20EmpCAENroIni-1));
         // The n-flags set to false mean the nullable count and emission-type columns are written
         // as values and not as NULL.
         n1388EmpCAEQtdNroDisponiveis = false;
         A1560EmpCAETpoEmissao = AV42EmpCAETpoEmissao;
         n1560EmpCAETpoEmissao = false;
         /* Using cursor P005U6 */
         pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Execute user subroutine: 'ACTUALIZA_REGISTROS_EXISTENTES' */
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The collection handed to pcfe120 is rebuilt on every call with the codes 31, 32 and 33.
         // The date passed is DateTime.MinValue.
         AV36CollectionNotCodigo.Clear();
         AV36CollectionNotCodigo.Add(31, 0);
         AV36CollectionNotCodigo.Add(32, 0);
         AV36CollectionNotCodigo.Add(33, 0);
         AV37EmptyDate = DateTime.MinValue;
         new pcfe120(context ).execute(  AV34EmpRuc,  0,  AV30CAETipoCFE,  AV29CAESerie,  0,  3,  0,  AV36CollectionNotCodigo,  AV37EmptyDate) ;
         // The log text takes its limits from the CAE row (AV33/AV31), not from the requested
         // range.
         new pnuc052(context ).execute(  0L,  "Registrado un nuevo rango para la CAE de serie "+StringUtil.Trim( AV29CAESerie)+", tipo "+gxdomaintpcomprovante.getDescription(context,(short)(AV30CAETipoCFE))+", números entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31CAENroFim), 7, 0)),  AV46Pgmname,  AV11EmpCodigo) ;
      }

      /// <summary>
      /// dpfaixas loads the existing ranges of this CAE into the collection. Each requested number
      /// is then tested against each range, and the first hit stops with code 722. For example, a
      /// request for 50..60 against an existing range of 55..70 stops at 55. An empty collection or
      /// an empty request never matches.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDAFAIXASCOLLECTION' Routine */
         returnInSub = false;
         GXt_objcol_SdtSDTFaixas3 = AV39SDTFaixasCollection;
         new dpfaixas(context ).execute(  AV14CAESeq,  0L, out  GXt_objcol_SdtSDTFaixas3) ;
         AV39SDTFaixasCollection = GXt_objcol_SdtSDTFaixas3;
         AV47GXV1 = 1;
         // The collection is indexed from 1, so the loop runs while the index is less than or
         // equal to Count.
         while ( AV47GXV1 <= AV39SDTFaixasCollection.Count )
         {
            AV40SDTFaixas = ((SdtSDTFaixas)AV39SDTFaixasCollection.Item(AV47GXV1));
            AV25CAENro = AV20EmpCAENroIni;
            while ( AV25CAENro <= AV19EmpCAENroFim )
            {
               if ( ( AV25CAENro >= AV40SDTFaixas.gxTpr_Empcaenroini ) && ( AV25CAENro <= AV40SDTFaixas.gxTpr_Empcaenrofim ) )
               {
                  AV41MsgCod = 722;
                  this.AV10MsgRetorno = "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0))+" Ya está en uso en el rango código "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Fxacodigo), 10, 0))+" que posee números entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenroini), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenrofim), 7, 0));
                  returnInSub = true;
                  if (true) return;
               }
               AV25CAENro = (int)(AV25CAENro+1);
            }
            AV47GXV1 = (int)(AV47GXV1+1);
         }
      }

      /// <summary>
      /// Commits the pr_default work under the name "pcae007", closes the cursors, and closes the
      /// connections only when this instance owns the context. Because every exit path of
      /// ExecutePrivate calls it, the commit also runs after the early error returns.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcae007",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element arrays that cursors 0 and 1 fill for each row. The DataStoreProvider
      /// binds them by cursor index, in the same order as getCursors. Cursors 2 to 4 only write, so
      /// they get empty buffer lists.
      /// </summary>
      public override void initialize( )
      {
         AV10MsgRetorno = "";
         P005U2_A30CAESeq = new long[1] ;
         P005U2_A469CAERuc = new string[] {""} ;
         P005U2_A149CAESerie = new string[] {""} ;
         P005U2_A155CAETipoCFE = new short[1] ;
         P005U2_A150CAENroIni = new int[1] ;
         P005U2_A151CAENroFim = new int[1] ;
         A469CAERuc = "";
         A149CAESerie = "";
         AV34EmpRuc = "";
         AV29CAESerie = "";
         P005U3_A501EmpCAENroFim = new int[1] ;
         P005U3_A500EmpCAENroIni = new int[1] ;
         P005U3_A30CAESeq = new long[1] ;
         P005U3_A523FxaCodigo = new long[1] ;
         AV35EmpCAEProxNumUtilizar = 0;
         Gx_emsg = "";
         GXt_char2 = "";
         A525FxaApelido = "";
         AV36CollectionNotCodigo = new GxSimpleCollection<short>();
         AV37EmptyDate = DateTime.MinValue;
         AV46Pgmname = "";
         AV39SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
         GXt_objcol_SdtSDTFaixas3 = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
         AV40SDTFaixas = new SdtSDTFaixas(context);
         pr_default = new DataStoreProvider(context, new pcae007__default(),
            new Object[][] {
                new Object[] {
               P005U2_A30CAESeq, P005U2_A469CAERuc, P005U2_A149CAESerie, P005U2_A155CAETipoCFE, P005U2_A150CAENroIni, P005U2_A151CAENroFim
               }
               , new Object[] {
               P005U3_A501EmpCAENroFim, P005U3_A500EmpCAENroIni, P005U3_A30CAESeq, P005U3_A523FxaCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV46Pgmname = "PCAE007";
         /* GeneXus formulas. */
         AV46Pgmname = "PCAE007";
      }

      private short AV42EmpCAETpoEmissao ;
      private short AV41MsgCod ;
      private short A155CAETipoCFE ;
      private short AV30CAETipoCFE ;
      /// <summary>
      /// Row-found flag for cursor 1; 0 means no range with the exact requested limits exists.
      /// </summary>
      private short AV44GXLvl45 ;
      private short A1560EmpCAETpoEmissao ;
      private int AV20EmpCAENroIni ;
      private int AV19EmpCAENroFim ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int AV33CAENroIni ;
      private int AV31CAENroFim ;
      private int A501EmpCAENroFim ;
      private int A500EmpCAENroIni ;
      private int AV35EmpCAEProxNumUtilizar ;
      private int A904EmpCAEProxNumUtilizar ;
      private int GX_INS188 ;
      private int GX_INS77 ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private int AV47GXV1 ;
      private int AV25CAENro ;
      private long AV14CAESeq ;
      private long AV11EmpCodigo ;
      private long AV21FxaCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long GXt_int1 ;
      private string A469CAERuc ;
      private string AV34EmpRuc ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private string AV46Pgmname ;
      private DateTime AV37EmptyDate ;
      private bool AV38IsErroFaixaExiste ;
      /// <summary>
      /// Set by S131 to tell ExecutePrivate to stop; each subroutine resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators for the nullable insert columns; false means the matching value is
      /// written.
      /// </summary>
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private string AV26FxaApelido ;
      private string AV10MsgRetorno ;
      private string A149CAESerie ;
      private string AV29CAESerie ;
      private string A525FxaApelido ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private int aP2_EmpCAENroIni ;
      private int aP3_EmpCAENroFim ;
      private string aP4_FxaApelido ;
      private short aP5_EmpCAETpoEmissao ;
      private IDataStoreProvider pr_default ;
      private long[] P005U2_A30CAESeq ;
      private string[] P005U2_A469CAERuc ;
      private string[] P005U2_A149CAESerie ;
      private short[] P005U2_A155CAETipoCFE ;
      private int[] P005U2_A150CAENroIni ;
      private int[] P005U2_A151CAENroFim ;
      private int[] P005U3_A501EmpCAENroFim ;
      private int[] P005U3_A500EmpCAENroIni ;
      private long[] P005U3_A30CAESeq ;
      private long[] P005U3_A523FxaCodigo ;
      private GxSimpleCollection<short> AV36CollectionNotCodigo ;
      private GXBaseCollection<SdtSDTFaixas> AV39SDTFaixasCollection ;
      private GXBaseCollection<SdtSDTFaixas> GXt_objcol_SdtSDTFaixas3 ;
      private SdtSDTFaixas AV40SDTFaixas ;
      private long aP7_FxaCodigo ;
      private short aP8_MsgCod ;
      private string aP9_MsgRetorno ;
   }

   /// <summary>
   /// Holds the SQL for the five cursors and copies the result columns into the buffers that
   /// pcae007 reads.
   /// </summary>
   public class pcae007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number used in pr_default.execute: 0 and 1 read rows, and 2
      /// to 4 run the update, update and insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
          Object[] prmP005U2;
          prmP005U2 = new Object[] {
          new ParDef("AV14CAESeq",GXType.Int64,10,0)
          };
          // Cursor 1 matches only a row with the exact same start and end, not an overlapping one;
          // overlaps are found only by S131.
          Object[] prmP005U3;
          prmP005U3 = new Object[] {
          new ParDef("AV14CAESeq",GXType.Int64,10,0) ,
          new ParDef("AV20EmpCAENroIni",GXType.Int32,7,0) ,
          new ParDef("AV19EmpCAENroFim",GXType.Int32,7,0)
          };
          Object[] prmP005U4;
          prmP005U4 = new Object[] {
          new ParDef("AV35EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
          new ParDef("AV14CAESeq",GXType.Int64,10,0) ,
          new ParDef("AV21FxaCodigo",GXType.Int64,10,0)
          };
          Object[] prmP005U5;
          prmP005U5 = new Object[] {
          new ParDef("CAESeq",GXType.Int64,10,0) ,
          new ParDef("FxaCodigo",GXType.Int64,10,0) ,
          new ParDef("FsuEmpCodigo",GXType.Int64,10,0)
          };
          // Each nullable column has two entries, which line up with the null flag and the value
          // that S121 passes for the count and the emission type.
          Object[] prmP005U6;
          prmP005U6 = new Object[] {
          new ParDef("CAESeq",GXType.Int64,10,0) ,
          new ParDef("FxaCodigo",GXType.Int64,10,0) ,
          new ParDef("EmpCAENroIni",GXType.Int32,7,0) ,
          new ParDef("EmpCAENroFim",GXType.Int32,7,0) ,
          new ParDef("FxaApelido",GXType.VarChar,80,0){Nullable=true} ,
          new ParDef("EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
          new ParDef("EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("EmpCAETpoEmissao",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("EmpCAETpoEmissao",GXType.Int16,1,0){Nullable=true}
          };
          // Cursors 0 and 1 read with UPDLOCK, so the rows they read stay locked until cleanup
          // commits.
          def= new CursorDef[] {
              new CursorDef("P005U2", "SELECT [CAESeq], [CAERuc], [CAESerie], [CAETipoCFE], [CAENroIni], [CAENroFim] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV14CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005U2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P005U3", "SELECT [EmpCAENroFim], [EmpCAENroIni], [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE ([CAESeq] = @AV14CAESeq) AND ([EmpCAENroIni] = @AV20EmpCAENroIni and [EmpCAENroFim] = @AV19EmpCAENroFim) ORDER BY [CAESeq], [EmpCAENroIni] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP005U3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005U4", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@AV35EmpCAEProxNumUtilizar  WHERE [CAESeq] = @AV14CAESeq and [FxaCodigo] = @AV21FxaCodigo", GxErrorMask.GX_NOMASK,prmP005U4)
             ,new CursorDef("P005U5", "UPDATE [TCAE001RangosSucursales] SET [RanEstado]=10  WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo and [FsuEmpCodigo] = @FsuEmpCodigo", GxErrorMask.GX_NOMASK,prmP005U5)
             ,new CursorDef("P005U6", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao]) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao)", GxErrorMask.GX_NOMASK,prmP005U6)
          };
    }

    /// <summary>
    /// Copies the current row into each buffer's single slot, by 1-based column position in the
    /// SELECT order. The two strings of cursor 0 are read with lengths 25 and 20. Cursors 2 to 4
    /// return no rows and are not handled here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
       }
    }

 }

}
