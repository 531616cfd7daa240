/*
 * Registers a number range for one TCAE001 record. It reads the record's series, type, RUC and
 * bounds, then uses those bounds when the caller passes 0 for both range ends, and rejects a start
 * above the end. Optionally, it rejects any overlap with ranges listed by dpfaixas. Overlapping
 * TCAE001Empresas rows are either reported as an error or adopted: their FxaCodigo is taken and
 * the company's TCAE001RangosSucursales link is deleted. If no row overlaps, S121 inserts a new
 * one. Finally it stores the next number to use, calls pnuc245 and commits. The steps share state
 * through instance fields, and the subroutines stop the caller early by setting returnInSub.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pcae007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
      /// database connections it opened.
      /// </summary>
      public pcae007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context and transaction, and leaves its connections
      /// open at cleanup.
      /// </summary>
      public pcae007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the parameters into fields, runs executePrivate, then copies the ref and out fields
      /// back. FxaCodigo, MsgCod and MsgRetorno start at 0 or empty, so a run that returns early
      /// still yields defined outputs.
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
      /// Same as execute, but hands back the message text as the return value instead of an out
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
         execute(aP0_CAESeq, aP1_EmpCodigo, ref aP2_EmpCAENroIni, ref aP3_EmpCAENroFim, ref aP4_FxaApelido, ref aP5_EmpCAETpoEmissao, aP6_IsErroFaixaExiste, out aP7_FxaCodigo, out aP8_MsgCod, out aP9_MsgRetorno);
         return AV10MsgRetorno ;
      }

      /// <summary>
      /// Queues the work on a thread pool thread, using a fresh instance with its own context, and
      /// returns without waiting for it. The values copied into the ref and out parameters are
      /// taken from this instance's fields.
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
         objpcae007.context.SetSubmitInitialConfig(context);
         objpcae007.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcae007);
         aP2_EmpCAENroIni=this.AV20EmpCAENroIni;
         aP3_EmpCAENroFim=this.AV19EmpCAENroFim;
         aP4_FxaApelido=this.AV26FxaApelido;
         aP5_EmpCAETpoEmissao=this.AV42EmpCAETpoEmissao;
         aP7_FxaCodigo=this.AV21FxaCodigo;
         aP8_MsgCod=this.AV41MsgCod;
         aP9_MsgRetorno=this.AV10MsgRetorno;
      }

      /// <summary>
      /// Thread pool callback for executeSubmit. It writes any exception to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcae007)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. Every exit path goes through cleanup, so whatever was written before an early
      /// return is still committed.
      /// </summary>
      void executePrivate( )
      {
         AV10MsgRetorno = "";
         AV41MsgCod = 0;
         /* Using cursor P005U2 */
         pr_default.execute(0, new Object[] {AV14CAESeq});
         // Cursor 0 (P005U2) matches on the primary key, and the loop breaks after the first row.
         // Status 101 means no row, in which case the AV CAE fields keep their initialize values.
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
            if (true) break;
         }
         pr_default.close(0);
         // Only the pair (0, 0) falls back to the record's bounds. For example, with a record
         // spanning 1..1000 the range becomes 1..1000, while (0, 500) is kept as given.
         if ( ( AV20EmpCAENroIni == 0 ) && ( AV19EmpCAENroFim == 0 ) )
         {
            AV20EmpCAENroIni = AV33CAENroIni;
            AV19EmpCAENroFim = AV31CAENroFim;
         }
         // Example: a start of 300 with an end of 200 sets the message, leaves MsgCod at 0 and
         // exits before any write.
         if ( AV20EmpCAENroIni > AV19EmpCAENroFim )
         {
            AV10MsgRetorno = "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + "no es válido, el número inicial no puede ser mayor que el final.";
            cleanup();
            if (true) return;
         }
         // S131 checks the range number by number against every range dpfaixas returns, and sets
         // returnInSub with code 722 on the first hit.
         if ( AV38IsErroFaixaExiste )
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Stays 0 unless cursor 1 returns at least one overlapping row, and that decides whether
         // S121 inserts a new range.
         AV46GXLvl45 = 0;
         /* Using cursor P005U3 */
         pr_default.execute(1, new Object[] {AV14CAESeq, AV20EmpCAENroIni, AV19EmpCAENroFim});
         // Cursor 1 (P005U3) covers the possible overlaps between the requested range and existing
         // rows. Example: an existing row 50..150 matches a request for 100..300 through its first
         // condition. The rows are read WITH (UPDLOCK), so they stay locked until cleanup commits.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A501EmpCAENroFim = P005U3_A501EmpCAENroFim[0];
            A500EmpCAENroIni = P005U3_A500EmpCAENroIni[0];
            A30CAESeq = P005U3_A30CAESeq[0];
            A523FxaCodigo = P005U3_A523FxaCodigo[0];
            AV46GXLvl45 = 1;
            // In error mode the first overlap ends the run with code 721. The cursor is closed
            // before cleanup.
            if ( AV38IsErroFaixaExiste )
            {
               AV41MsgCod = 721;
               AV10MsgRetorno = "Rango  " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + "¡Ya hay para ese CAE!";
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // Otherwise each overlapping row is adopted in turn. AV21FxaCodigo ends up holding the
            // last row's code, which is the one later used by pcae012 and by the P005U4 update.
            AV21FxaCodigo = A523FxaCodigo;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         if ( AV46GXLvl45 == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // For emission type 5 the next number is forced to 0 and pcae012 is skipped. For any
         // other type, pcae012 receives start-1, start and end and returns the value.
         if ( AV42EmpCAETpoEmissao == 5 )
         {
            AV35EmpCAEProxNumUtilizar = 0;
         }
         else
         {
            new GeneXus.Programs.pcae012(context ).execute(  AV14CAESeq,  AV21FxaCodigo,  AV34EmpRuc,  AV30CAETipoCFE,  AV29CAESerie,  AV20EmpCAENroIni-1,  AV20EmpCAENroIni,  AV19EmpCAENroFim, out  AV35EmpCAEProxNumUtilizar) ;
         }
         // The update runs only when the computed next number differs from the range start. S121
         // already inserted the start as the next number, so a new row that pcae012 leaves at its
         // start needs no second write.
         if ( AV35EmpCAEProxNumUtilizar != AV20EmpCAENroIni )
         {
            /* Using cursor P005U4 */
            pr_default.execute(2, new Object[] {AV35EmpCAEProxNumUtilizar, AV14CAESeq, AV21FxaCodigo});
            pr_default.close(2);
            // Marks the table as changed in the smart cache so that cached reads of it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         }
         new GeneXus.Programs.pnuc245(context ).execute(  4, "",  AV14CAESeq) ;
         cleanup();
      }

      /// <summary>
      /// Deletes the TCAE001RangosSucursales row that ties the current CAESeq and FxaCodigo to the
      /// company. A company code of 0 skips it entirely. This routine never sets returnInSub.
      /// </summary>
      protected void S111( )
      {
         /* 'DEVOLVERSTATUSDISPONIBILIDADEDOCAESEQUENCIALFXACODIGOEMPCODIGO' Routine */
         if ( ! (0==AV11EmpCodigo) )
         {
            A30CAESeq = AV14CAESeq;
            A523FxaCodigo = AV21FxaCodigo;
            A1382FsuEmpCodigo = AV11EmpCodigo;
            /* Using cursor P005U5 */
            pr_default.execute(3, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
            // The delete's status is mapped onto context.Gx_err and Gx_emsg. Status 1 gives error
            // 1 with the GXM_noupdate message, and anything else clears both.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the new range row. It then clears the company link and passes the RUC, type,
      /// series and a fixed code list to pcfe120. Last, it sends a text describing the range to
      /// pnuc052, together with the program name and company code.
      /// </summary>
      protected void S121( )
      {
         /* 'CAElASNUEVASFAIXAS' Routine */
         GXt_int1 = AV21FxaCodigo;
         // pnuc019 is given the table name and returns the FxaCodigo that the inserted row will
         // use.
         new GeneXus.Programs.pnuc019(context ).execute( "TCAE001Faixas", out  GXt_int1) ;
         AV21FxaCodigo = GXt_int1;
         // A blank nickname, after trimming trailing spaces, is replaced by one that pnom005
         // builds from the new code. A nickname the caller supplied is kept and also flows back
         // through the ref parameter.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26FxaApelido)) )
         {
            GXt_char2 = AV26FxaApelido;
            new GeneXus.Programs.pnom005(context ).execute(  AV21FxaCodigo, out  GXt_char2) ;
            AV26FxaApelido = GXt_char2;
         }
         A30CAESeq = AV14CAESeq;
         A523FxaCodigo = AV21FxaCodigo;
         A525FxaApelido = AV26FxaApelido;
         A500EmpCAENroIni = AV20EmpCAENroIni;
         A501EmpCAENroFim = AV19EmpCAENroFim;
         // A new range starts with its first number as the next number to use.
         A904EmpCAEProxNumUtilizar = AV20EmpCAENroIni;
         // The count is inclusive. Example: 101..200 gives 200 - (101 - 1) = 100 available
         // numbers.
         A1388EmpCAEQtdNroDisponiveis = (int)(AV19EmpCAENroFim-(AV20EmpCAENroIni-1));
         // The n-flags set to false tell the insert that the two nullable columns carry real
         // values, not NULL.
         n1388EmpCAEQtdNroDisponiveis = false;
         A1560EmpCAETpoEmissao = AV42EmpCAETpoEmissao;
         n1560EmpCAETpoEmissao = false;
         /* Using cursor P005U6 */
         pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
         // Sets Gx_err and Gx_emsg the same way S111 does. A failed insert does not stop the rest
         // of this routine.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // Cleared first, so the list holds exactly the codes 31, 32 and 33 on each call.
         AV36CollectionNotCodigo.Clear();
         AV36CollectionNotCodigo.Add(31, 0);
         AV36CollectionNotCodigo.Add(32, 0);
         AV36CollectionNotCodigo.Add(33, 0);
         // DateTime.MinValue is passed to pcfe120 as an empty date.
         AV37EmptyDate = DateTime.MinValue;
         new GeneXus.Programs.pcfe120(context ).execute(  AV34EmpRuc,  0,  AV30CAETipoCFE,  AV29CAESerie,  0,  3,  0,  AV36CollectionNotCodigo,  AV37EmptyDate) ;
         // The message quotes AV33CAENroIni and AV31CAENroFim, the bounds read from TCAE001, not
         // the range just inserted.
         new GeneXus.Programs.pnuc052(context ).execute(  0, "Registrado un nuevo rango para la CAE de serie " + StringUtil.Trim(AV29CAESerie) + ", tipo " +gxdomaintpcomprovante.getDescription(context,AV30CAETipoCFE) + ", números entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31CAENroFim), 7, 0)), AV48Pgmname,  AV11EmpCodigo) ;
      }

      /// <summary>
      /// Fills AV39SDTFaixasCollection from dpfaixas for this CAESeq. Every number from start to
      /// end is tested against each returned range, so the work grows with the range length times
      /// the number of ranges. Example: against an existing range 1..50, a request for 40..60 hits
      /// at 40 and sets code 722.
      /// </summary>
      protected void S131( )
      {
         /* 'VERIFICARSEFAIXACOMBINADA' Routine */
         GXt_objcol_SdtSDTFaixas3 = AV39SDTFaixasCollection;
         new GeneXus.Programs.dpfaixas(context ).execute(  AV14CAESeq,  0, out  GXt_objcol_SdtSDTFaixas3) ;
         AV39SDTFaixasCollection = GXt_objcol_SdtSDTFaixas3;
         AV49GXV1 = 1;
         // The collection's Item index is 1-based, so the counter runs from 1 to Count inclusive.
         while ( AV49GXV1 <= AV39SDTFaixasCollection.Count )
         {
            AV40SDTFaixas = ((SdtSDTFaixas)AV39SDTFaixasCollection.Item(AV49GXV1));
            AV25CAENro = AV20EmpCAENroIni;
            while ( AV25CAENro <= AV19EmpCAENroFim )
            {
               if ( ( AV25CAENro >= AV40SDTFaixas.gxTpr_Empcaenroini ) && ( AV25CAENro <= AV40SDTFaixas.gxTpr_Empcaenrofim ) )
               {
                  AV41MsgCod = 722;
                  AV10MsgRetorno = "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20EmpCAENroIni), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCAENroFim), 7, 0)) + " Ya está en uso en el rango código " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Fxacodigo), 10, 0)) + " que posee números entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SDTFaixas.gxTpr_Empcaenrofim), 7, 0));
                  // Tells executePrivate to call cleanup and stop. Nothing has been written by
                  // that point.
                  returnInSub = true;
                  if (true) return;
               }
               AV25CAENro = (int)(AV25CAENro+1);
            }
            AV49GXV1 = (int)(AV49GXV1+1);
         }
      }

      /// <summary>
      /// Commits pr_default under the name pcae007 and closes connections only for a standalone
      /// run. It then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcae007",pr_default);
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
      /// Creates the one-element arrays that getResults fills. The row-reading code in
      /// executePrivate reads them at index 0, so their order in the DataStoreProvider must match
      /// the column order in getResults.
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
         AV36CollectionNotCodigo = new GeneXus.Utils.GxSimpleCollection<short>();
         AV37EmptyDate = DateTime.MinValue;
         AV48Pgmname = "";
         AV39SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
         GXt_objcol_SdtSDTFaixas3 = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
         AV40SDTFaixas = new SdtSDTFaixas(context);
         // The object arrays are listed by cursor index: 0 and 1 receive query rows, while 2 to 4
         // (update, delete, insert) have no output buffers.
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
         AV48Pgmname = "PCAE007";
         /* GeneXus formulas. */
         AV48Pgmname = "PCAE007";
         context.Gx_err = 0;
      }

      private short AV42EmpCAETpoEmissao ;
      private short AV41MsgCod ;
      private short A155CAETipoCFE ;
      private short AV30CAETipoCFE ;
      /// <summary>
      /// Set to 1 when cursor 1 finds an overlapping row, and checked afterwards to decide on S121.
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
      /// Set by S131 to make its caller stop. It is never reset, so it stays true for the rest of
      /// the instance's life once set.
      /// </summary>
      private bool returnInSub ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private string AV26FxaApelido ;
      private string AV10MsgRetorno ;
      private string A149CAESerie ;
      private string AV29CAESerie ;
      private string A525FxaApelido ;
      private GeneXus.Utils.GxSimpleCollection<short> AV36CollectionNotCodigo ;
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
      private GXBaseCollection<SdtSDTFaixas> AV39SDTFaixasCollection ;
      private GXBaseCollection<SdtSDTFaixas> GXt_objcol_SdtSDTFaixas3 ;
      private SdtSDTFaixas AV40SDTFaixas ;
   }

   /// <summary>
   /// Supplies the SQL and parameter layouts that pr_default runs, together with the code that maps
   /// result columns into the caller's buffers.
   /// </summary>
   public class pcae007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number used in pr_default.execute: 0 P005U2, 1 P005U3, 2
      /// P005U4, 3 P005U5, 4 P005U6.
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
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      // Builds the definitions only on first use. Later calls reuse the same array.
      if ( def == null )
      {
         Object[] prmP005U2;
         prmP005U2 = new Object[] {
         new ParDef("AV14CAESeq",GXType.Int64,10,0)
         };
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
         new ParDef("A30CAESeq",GXType.Int64,10,0) ,
         new ParDef("A523FxaCodigo",GXType.Int64,10,0) ,
         new ParDef("A1382FsuEmpCodigo",GXType.Int64,10,0)
         };
         Object[] prmP005U6;
         prmP005U6 = new Object[] {
         new ParDef("A30CAESeq",GXType.Int64,10,0) ,
         new ParDef("A523FxaCodigo",GXType.Int64,10,0) ,
         new ParDef("A500EmpCAENroIni",GXType.Int32,7,0) ,
         new ParDef("A501EmpCAENroFim",GXType.Int32,7,0) ,
         new ParDef("A525FxaApelido",GXType.VarChar,50,0) ,
         new ParDef("A904EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
         new ParDef("A1388EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("A1560EmpCAETpoEmissao",GXType.Int16,1,0){Nullable=true}
         };
         // The ParDef lists must follow the order of the @ parameters, because the values in
         // pr_default.execute are passed by position. The two nullable insert columns take their
         // null flags from the n-fields.
         def= new CursorDef[] {
             new CursorDef("P005U2", "SELECT [CAESeq], [CAERuc], [CAESerie], [CAETipoCFE], [CAENroIni], [CAENroFim] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV14CAESeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005U3", "SELECT [EmpCAENroFim], [EmpCAENroIni], [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE ([CAESeq] = @AV14CAESeq) AND (([EmpCAENroIni] <= @AV20EmpCAENroIni and [EmpCAENroFim] >= @AV20EmpCAENroIni) or ([EmpCAENroIni] >= @AV20EmpCAENroIni and [EmpCAENroFim] <= @AV19EmpCAENroFim) or ([EmpCAENroIni] <= @AV20EmpCAENroIni and [EmpCAENroFim] >= @AV19EmpCAENroFim) or ([EmpCAENroIni] >= @AV20EmpCAENroIni and [EmpCAENroIni] <= @AV19EmpCAENroFim)) ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005U4", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@AV35EmpCAEProxNumUtilizar  WHERE [CAESeq] = @AV14CAESeq and [FxaCodigo] = @AV21FxaCodigo", GxErrorMask.GX_NOMASK,prmP005U4)
             ,new CursorDef("P005U5", "DELETE FROM [TCAE001RangosSucursales]  WHERE [CAESeq] = @A30CAESeq and [FxaCodigo] = @A523FxaCodigo and [FsuEmpCodigo] = @A1382FsuEmpCodigo", GxErrorMask.GX_NOMASK,prmP005U5)
             ,new CursorDef("P005U6", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao]) VALUES(@A30CAESeq, @A523FxaCodigo, @A500EmpCAENroIni, @A501EmpCAENroFim, @A525FxaApelido, @A904EmpCAEProxNumUtilizar, @A1388EmpCAEQtdNroDisponiveis, @A1560EmpCAETpoEmissao)", GxErrorMask.GX_NOMASK,prmP005U6)
         };
      }
   }

    /// <summary>
    /// Only cursors 0 and 1 return rows. Each column, numbered from 1, is written to slot 0 of the
    /// matching buffer array set up in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column types follow the SELECT order of P005U2: sequence, RUC, series, type, start
             // and end.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // Column order of P005U3 is end before start, which is why buffer 0 holds
             // EmpCAENroFim.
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
