/*
 * Registers a number range for one CAE record and links it to a company branch, replying with a
 * message code and text. executePrivate reads the CAE row and defaults the requested range to the
 * CAE's own limits when the caller passes 0 and 0. It rejects an inverted range and can check the
 * range against existing ranges (S131). It then either reuses overlapping TCAE001Empresas ranges
 * or inserts a new one (S121), and S111 adds the branch link either way. After that it stores a
 * next-number value obtained from pcae012. The pcae007__default helper supplies the five SQL
 * cursors, whose indexes 0–4 are the numbers passed to pr_default.execute.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs, working values and outputs all live in fields, so an instance must be initialized
   /// before each run, and its subroutines communicate only through that shared state.
   /// </summary>
   public class pcae007 : GXWinProcedure {
      /// <summary>
      /// Standalone constructors create their own context and load the data stores; IsMain = true
      /// makes cleanup close the connections when the run ends.
      /// </summary>
      public pcae007( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pcae007( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors taking a caller's context share its data stores; IsMain = false leaves the
      /// connections open for the caller.
      /// </summary>
      public pcae007( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pcae007( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs synchronously, then copies the ref and out values
      /// back, so the caller sees the defaulted range, any generated nickname, the chosen range
      /// code and the message.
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
         // Outputs start cleared, so a validation exit leaves FxaCodigo at 0.
         this.AV21FxaCodigo = 0 ;
         this.AV41MsgCod = 0 ;
         this.AV10MsgRetorno = "" ;
         // initialize must run first: it allocates the cursor buffers and pr_default that
         // executePrivate depends on.
         initialize();
         executePrivate();
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
      }

      /// <summary>
      /// Same flow as execute, but the message comes back as the return value instead of an out
      /// parameter.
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
         executePrivate();
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
         return AV10MsgRetorno ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance that receives the
      /// inputs.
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
         pcae007 objpcae007;
         objpcae007 = new pcae007();
         objpcae007.AV14CAESeq = aP0_CAESeq;
         objpcae007.AV11EmpCodigo = aP1_EmpCodigo;
         objpcae007.AV20EmpCAENroIni = aP2_EmpCAENroIni;
         objpcae007.AV19EmpCAENroFim = aP3_EmpCAENroFim;
         objpcae007.AV26FxaApelido = aP4_FxaApelido;
         objpcae007.AV42EmpCAETpoEmissao = aP5_EmpCAETpoEmissao;
         objpcae007.AV38IsErroFaixaExiste = aP6_IsErroFaixaExiste;
         objpcae007.AV21FxaCodigo = 0 ;
         objpcae007.AV41MsgCod = 0 ;
         objpcae007.AV10MsgRetorno = "" ;
         // The new instance creates its own context, so the caller's context settings are copied
         // into it before the queued run starts.
         objpcae007.context.SetSubmitInitialConfig(context);
         objpcae007.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcae007);
         // The queued object runs later, so these values come from this instance's fields, not
         // from the background run.
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the run is written to the event log and then
      /// rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcae007)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Each exit path calls cleanup, which commits and ends the procedure, so the steps run
      /// strictly in the order below.
      /// </summary>
      void executePrivate( )
      {
         AV10MsgRetorno = "";
         AV41MsgCod = 0;
         /* Using cursor P005U2 */
         pr_default.execute(0, new Object[] {AV14CAESeq});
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
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // A range of 0 and 0 means "use the CAE's own range". For example, a CAE covering 1–500
         // turns a request of 0,0 into 1,500.
         if ( ( AV20EmpCAENroIni == 0 ) && ( AV19EmpCAENroFim == 0 ) )
         {
            AV20EmpCAENroIni = AV33CAENroIni;
            AV19EmpCAENroFim = AV31CAENroFim;
         }
         // Here MsgCod stays 0 and only the text is set. For example, 50 and 10 are rejected
         // because 50 > 10.
         if ( AV20EmpCAENroIni > AV19EmpCAENroFim )
         {
            AV10MsgRetorno = "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + "no es válido, el número inicial no puede ser mayor que el final.";
            this.cleanup();
            return;
         }
         // Overlap checking against existing ranges happens only when the caller asks for it; S131
         // sets returnInSub on a clash.
         if ( AV38IsErroFaixaExiste )
         {
            /* Execute user subroutine: 'VALIDA FAIXAS' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Set to 1 when cursor 1 returns any row; it decides below whether a new range must be
         // inserted.
         AV46GXLvl45 = 0;
         /* Using cursor P005U3 */
         pr_default.execute(1, new Object[] {AV14CAESeq, AV20EmpCAENroIni, AV19EmpCAENroFim});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A501EmpCAENroFim = P005U3_A501EmpCAENroFim[0];
            A500EmpCAENroIni = P005U3_A500EmpCAENroIni[0];
            A30CAESeq = P005U3_A30CAESeq[0];
            A523FxaCodigo = P005U3_A523FxaCodigo[0];
            AV46GXLvl45 = 1;
            // When errors are requested, the first overlapping row ends the run with code 721,
            // before anything has been written.
            if ( AV38IsErroFaixaExiste )
            {
               AV41MsgCod = 721;
               AV10MsgRetorno = "Rango  " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + "¡Ya hay para ese CAE!";
               pr_default.close(1);
               this.cleanup();
               return;
            }
            // Otherwise each overlapping range is reused. The branch link is inserted for every
            // matching row, and FxaCodigo ends up holding the last row's code, in FxaCodigo order.
            AV21FxaCodigo = A523FxaCodigo;
            /* Execute user subroutine: 'INSERE SUCURSAL' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               this.cleanup();
               return;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No overlapping range exists, so a new range row is created with a new code.
         if ( AV46GXLvl45 == 0 )
         {
            /* Execute user subroutine: 'INSERE FAIXA' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // pcae012 gets the CAE data, the range code, ini-1, ini and fim, and returns a number.
         // When that number differs from ini, it replaces the EmpCAEProxNumUtilizar set at insert
         // time.
         new pcae012(context, remoteHandle, jContext).execute(  AV14CAESeq,  AV21FxaCodigo,  AV34EmpRuc,  AV30CAETipoCFE,  AV29CAESerie,  AV20EmpCAENroIni-1,  AV20EmpCAENroIni,  AV19EmpCAENroFim, out  AV35EmpCAEProxNumUtilizar) ;
         // Cursor 2 updates only the row identified by CAESeq and FxaCodigo.
         if ( AV35EmpCAEProxNumUtilizar != AV20EmpCAENroIni )
         {
            /* Using cursor P005U4 */
            pr_default.execute(2, new Object[] {AV35EmpCAEProxNumUtilizar, AV14CAESeq, AV21FxaCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         }
         // Reached only when no validation exit occurred, after the range and branch writes.
         new pnuc245(context, remoteHandle, jContext).execute(  4,  "",  AV14CAESeq) ;
         this.cleanup();
      }

      /// <summary>
      /// Inserts one TCAE001RangosSucursales row that links (CAESeq, FxaCodigo) to the company.
      /// Nothing is written when the company code is 0.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE SUCURSAL' Routine */
         if ( ! (0==AV11EmpCodigo) )
         {
            /*
               INSERT RECORD ON TABLE TCAE001RangosSucursales

            */
            A30CAESeq = AV14CAESeq;
            A523FxaCodigo = AV21FxaCodigo;
            A1382FsuEmpCodigo = AV11EmpCodigo;
            /* Using cursor P005U5 */
            pr_default.execute(3, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
            // A status of 1 from the insert cursor is treated as a failed write: Gx_err is set to
            // 1 with the GXM_noupdate message, otherwise both are reset.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Creates a new range row in TCAE001Empresas, links the branch, then makes the pcfe120 and
      /// pnuc052 calls.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERE FAIXA' Routine */
         GXt_int1 = AV21FxaCodigo;
         // The new range code comes from pnuc019, keyed by the table name passed to it.
         new pnuc019(context, remoteHandle, jContext).execute(  "TCAE001Faixas", out  GXt_int1) ;
         AV21FxaCodigo = GXt_int1;
         // A blank or whitespace-only nickname is replaced by one obtained from pnom005 for the
         // new code. This value also flows back to the caller through the ref parameter.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26FxaApelido)) )
         {
            GXt_char2 = AV26FxaApelido;
            new pnom005(context, remoteHandle, jContext).execute(  AV21FxaCodigo, out  GXt_char2) ;
            AV26FxaApelido = GXt_char2;
         }
         /*
            INSERT RECORD ON TABLE TCAE001Empresas

         */
         A30CAESeq = AV14CAESeq;
         A523FxaCodigo = AV21FxaCodigo;
         A525FxaApelido = AV26FxaApelido;
         A500EmpCAENroIni = AV20EmpCAENroIni;
         A501EmpCAENroFim = AV19EmpCAENroFim;
         // A new range starts with its first number as the next number to use.
         A904EmpCAEProxNumUtilizar = AV20EmpCAENroIni;
         // The count of available numbers is inclusive of both ends: ini 1 and fim 100 give 100 -
         // (1 - 1) = 100.
         A1388EmpCAEQtdNroDisponiveis = (int)(AV19EmpCAENroFim-(AV20EmpCAENroIni-1));
         // Clearing the null flags makes setParameters send the values instead of SQL NULL.
         n1388EmpCAEQtdNroDisponiveis = false;
         A1560EmpCAETpoEmissao = AV42EmpCAETpoEmissao;
         n1560EmpCAETpoEmissao = false;
         /* Using cursor P005U6 */
         pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Execute user subroutine: 'INSERE SUCURSAL' */
         S111 ();
         if (returnInSub) return;
         // The collection is rebuilt on each call with the values 31, 32 and 33, then passed to
         // pcfe120 along with the CAE RUC, type, series and an empty date.
         AV36CollectionNotCodigo.Clear();
         AV36CollectionNotCodigo.Add(31, 0);
         AV36CollectionNotCodigo.Add(32, 0);
         AV36CollectionNotCodigo.Add(33, 0);
         AV37EmptyDate = DateTime.MinValue;
         new pcfe120(context, remoteHandle, jContext).execute(  AV34EmpRuc,  0,  AV30CAETipoCFE,  AV29CAESerie,  0,  3,  0,  AV36CollectionNotCodigo,  AV37EmptyDate) ;
         // The message quotes the series, the type description and the numbers read from the CAE
         // row (not the requested range), and is passed with the program name and company code.
         new pnuc052(context, remoteHandle, jContext).execute(  0,  "Registrado un nuevo rango para la CAE de serie "+StringUtil.Trim( AV29CAESerie)+", tipo "+gxdomaintpcomprovante.getDescription(context,AV30CAETipoCFE)+", números entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31CAENroFim), 7, 0)),  AV48Pgmname,  AV11EmpCodigo) ;
      }

      /// <summary>
      /// Loads this CAE's existing ranges through dpfaixas and tests every number of the requested
      /// range against each of them, stopping at the first number that falls inside one.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDA FAIXAS' Routine */
         GXt_objcol_SdtSDTFaixas3 = AV39SDTFaixasCollection;
         new dpfaixas(context, remoteHandle, jContext).execute(  AV14CAESeq,  0, out  GXt_objcol_SdtSDTFaixas3) ;
         AV39SDTFaixasCollection = GXt_objcol_SdtSDTFaixas3;
         AV49GXV1 = 1;
         // GeneXus collections are 1-based, so the index runs from 1 to Count.
         while ( AV49GXV1 <= AV39SDTFaixasCollection.Count )
         {
            AV40SDTFaixas = ((SdtSDTFaixas)AV39SDTFaixasCollection.Item(AV49GXV1));
            AV25CAENro = AV20EmpCAENroIni;
            // Each number from ini to fim is tested one at a time. For a request of 90–120 against
            // an existing range 1–100, the value 90 is already inside, which gives code 722.
            while ( AV25CAENro <= AV19EmpCAENroFim )
            {
               if ( ( AV25CAENro >= AV40SDTFaixas.gxTpr_Empcaenroini ) && ( AV25CAENro <= AV40SDTFaixas.gxTpr_Empcaenrofim ) )
               {
                  AV41MsgCod = 722;
                  AV10MsgRetorno = "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + " Ya está en uso en el rango código " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Fxacodigo), 10, 0)) + " que posee números entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenrofim), 7, 0));
                  // returnInSub tells executePrivate to call cleanup and stop.
                  returnInSub = true;
                  return;
               }
               AV25CAENro = (int)(AV25CAENro+1);
            }
            AV49GXV1 = (int)(AV49GXV1+1);
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Commits the data stores, closes connections only for a standalone instance, then ends the
      /// procedure. Every exit in executePrivate passes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PCAE007");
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
      /// Resets the working fields and builds pr_default for a new run.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P005U2_A30CAESeq = new long[1] ;
         P005U2_A469CAERuc = new string[] {""} ;
         P005U2_A149CAESerie = new string[] {""} ;
         P005U2_A155CAETipoCFE = new short[1] ;
         P005U2_A150CAENroIni = new int[1] ;
         P005U2_A151CAENroFim = new int[1] ;
         A469CAERuc = "" ;
         A149CAESerie = "" ;
         AV34EmpRuc = "" ;
         AV29CAESerie = "" ;
         P005U3_A501EmpCAENroFim = new int[1] ;
         P005U3_A500EmpCAENroIni = new int[1] ;
         P005U3_A30CAESeq = new long[1] ;
         P005U3_A523FxaCodigo = new long[1] ;
         AV35EmpCAEProxNumUtilizar = 0 ;
         Gx_emsg = "" ;
         GXt_char2 = "" ;
         A525FxaApelido = "" ;
         AV36CollectionNotCodigo = new GxSimpleCollection<short>();
         AV37EmptyDate = DateTime.MinValue;
         AV48Pgmname = "" ;
         AV39SDTFaixasCollection = new GxObjectCollection( context, "SDTFaixas", "KB_DorraViaUY", "SdtSDTFaixas", "GeneXus.Programs");
         GXt_objcol_SdtSDTFaixas3 = new GxObjectCollection( context, "SDTFaixas", "KB_DorraViaUY", "SdtSDTFaixas", "GeneXus.Programs");
         AV40SDTFaixas = new SdtSDTFaixas(context);
         // The outer array is indexed like the cursors. Entries 0 and 1 hold the one-element
         // arrays that getResults fills for each row; the update and insert cursors 2–4 return no
         // columns.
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
         // Program name passed to pnuc052 with the registration message.
         AV48Pgmname = "PCAE007";
         AV48Pgmname = "PCAE007";
         context.Gx_err = 0;
      }

      private short AV42EmpCAETpoEmissao ;
      private short AV41MsgCod ;
      private short A155CAETipoCFE ;
      private short AV30CAETipoCFE ;
      /// <summary>
      /// Row-found flag for cursor 1: it is 0 when no overlapping range exists.
      /// </summary>
      private short AV46GXLvl45 ;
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
      private int AV49GXV1 ;
      private int AV25CAENro ;
      private long AV14CAESeq ;
      private long AV11EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long AV21FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long GXt_int1 ;
      private string scmdbuf ;
      private string A469CAERuc ;
      private string AV34EmpRuc ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private string AV48Pgmname ;
      private DateTime AV37EmptyDate ;
      private bool AV38IsErroFaixaExiste ;
      /// <summary>
      /// Set only by S131 on an overlap. It is tested after each subroutine call to abort the run.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// When true, setParameters writes SQL NULL for the matching column of cursor 4.
      /// </summary>
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private string AV26FxaApelido ;
      private string AV10MsgRetorno ;
      private string A149CAESerie ;
      private string AV29CAESerie ;
      private string A525FxaApelido ;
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
      private long aP7_FxaCodigo ;
      private short aP8_MsgCod ;
      private string aP9_MsgRetorno ;
      [ObjectCollection(ItemType=typeof( double ))]
      private GxSimpleCollection<short> AV36CollectionNotCodigo ;
      [ObjectCollection(ItemType=typeof( SdtSDTFaixas ))]
      private IGxCollection AV39SDTFaixasCollection ;
      [ObjectCollection(ItemType=typeof( SdtSDTFaixas ))]
      private IGxCollection GXt_objcol_SdtSDTFaixas3 ;
      private SdtSDTFaixas AV40SDTFaixas ;
   }

   /// <summary>
   /// Defines the SQL, parameter types and row mapping for the cursors that pcae007 runs through
   /// pr_default.
   /// </summary>
   public class pcae007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here fixes the cursor numbers: 0 and 1 read rows, 2–4 are the update and the two
      /// inserts.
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

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005U2 ;
            prmP005U2 = new Object[] {
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP005U3 ;
            prmP005U3 = new Object[] {
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@EmpCAENroIni",SqlDbType.Int,7,0} ,
            new Object[] {"@EmpCAENroFim",SqlDbType.Int,7,0}
            } ;
            Object[] prmP005U4 ;
            prmP005U4 = new Object[] {
            new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP005U5 ;
            prmP005U5 = new Object[] {
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@FsuEmpCodigo",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP005U6 ;
            prmP005U6 = new Object[] {
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@EmpCAENroIni",SqlDbType.Int,7,0} ,
            new Object[] {"@EmpCAENroFim",SqlDbType.Int,7,0} ,
            new Object[] {"@FxaApelido",SqlDbType.VarChar,100,0} ,
            new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
            new Object[] {"@EmpCAEQtdNroDisponiveis",SqlDbType.Int,7,0} ,
            new Object[] {"@EmpCAETpoEmissao",SqlDbType.SmallInt,4,0}
            } ;
            // Ids are bound as Decimal(10,0) and range numbers as Int(7,0). Cursor 0's last
            // argument differs from cursor 1's, and cursor 1 asks for 100 rows per fetch where
            // cursor 0 asks for 1.
            def= new CursorDef[] {
                new CursorDef("P005U2", "SELECT CAESeq, CAERuc, CAESerie, CAETipoCFE, CAENroIni, CAENroFim FROM TCAE001CAE WHERE CAESeq = ? ORDER BY CAESeq, CAERuc, CAESerie, CAETipoCFE ",true, GxErrorMask.GX_NOMASK, false, this,prmP005U2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005U3", "SELECT EmpCAENroFim, EmpCAENroIni, CAESeq, FxaCodigo FROM TCAE001Empresas WHERE CAESeq = ? and EmpCAENroFim >= ? and (Not (EmpCAENroIni > ?)) ORDER BY CAESeq, FxaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP005U3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005U4", "UPDATE TCAE001Empresas SET EmpCAEProxNumUtilizar=? WHERE CAESeq = ? and FxaCodigo = ?", GxErrorMask.GX_NOMASK,prmP005U4)
               ,new CursorDef("P005U5", "INSERT INTO TCAE001RangosSucursales(CAESeq, FxaCodigo, FsuEmpCodigo) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP005U5)
               ,new CursorDef("P005U6", "INSERT INTO TCAE001Empresas(CAESeq, FxaCodigo, EmpCAENroIni, EmpCAENroFim, FxaApelido, EmpCAEProxNumUtilizar, EmpCAEQtdNroDisponiveis, EmpCAETpoEmissao) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP005U6)
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of the buffers registered in initialize. RUC is read
      /// with length 100 and series with length 3; cursors without results have no case.
      /// </summary>
      public virtual void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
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

      /// <summary>
      /// Binds the parameters in the same order as the ? marks of each statement, casting to the
      /// CLR type the caller placed in parms.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(0, (long)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(0, (long)parms[0]);
                  stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (long)parms[1]);
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               case 3 :
                  stmt.SetParameter(0, (long)parms[0]);
                  stmt.SetParameter(1, (long)parms[1]);
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               case 4 :
                  stmt.SetParameter(0, (long)parms[0]);
                  stmt.SetParameter(1, (long)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (int)parms[5]);
                  // For cursor 4, parms holds a null flag before each nullable value (6 before 7,
                  // 8 before 9), so the bound index and the parms index differ for these two
                  // columns.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(6, (int)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  return;
         }
      }

   }

}
