/*
 * Voids the unused numbers of a CAE authorization, either for the one band given in the band code
 * or, when that code is zero, for every band row of the CAE sequence. For each band it reads the
 * number bounds and finds the owning company. It collects the numbers already taken by CFE rows,
 * builds the ascending list of free numbers and splits it into contiguous runs. Each run is cut
 * into chunks of at most 5000 numbers, and each chunk is sent to pcfe036 in an SDTAnulacionCFE
 * request. The last reply's message type then decides whether an audit entry is written and which
 * notification code (105 to 108) is sent through pnuc025.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields rather than parameters. The S1xx subroutines read
	/// and write these fields in the order ExecutePrivate calls them.
	/// </summary>
	public class pcae018 : GXProcedure
   {
		/// <summary>
		/// Stand-alone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup will also close the connections.
		/// </summary>
		public pcae018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcae018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the CAE sequence, band code and user code, then runs initialize before
		/// ExecutePrivate. Initialize must come first because it creates the cursor buffers and the
		/// data store provider that every subroutine uses.
		/// </summary>
		public void execute( long aP0_CaeSeq ,
                           long aP1_FxaCodigo ,
                           long aP2_UsrCodigo )
		{
			this.AV8CaeSeq = aP0_CaeSeq;
			this.AV9FxaCodigo = aP1_FxaCodigo;
			this.AV48UsrCodigo = aP2_UsrCodigo;
			initialize();
			ExecutePrivate();
		}

      /// <summary>
      /// Stores the same three inputs but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_CaeSeq ,
                                 long aP1_FxaCodigo ,
                                 long aP2_UsrCodigo )
      {
         this.AV8CaeSeq = aP0_CaeSeq;
         this.AV9FxaCodigo = aP1_FxaCodigo;
         this.AV48UsrCodigo = aP2_UsrCodigo;
         SubmitImpl();
      }

		/// <summary>
		/// Drives the whole run: load globals, read the CAE header (S111), void the free numbers
		/// per band (S131 then S141), then audit and notify according to AV47TpMsg.
		/// </summary>
		protected override void ExecutePrivate( )
		{
         // Fills AV50VariaveisGlobais. Its company code is later passed to S131 as the preferred
         // company filter.
         new pnuc004(context ).execute(  2, ref  AV50VariaveisGlobais) ;
         AV17auxEmpCodigo = AV50VariaveisGlobais.gxTpr_Codigoempresa;
         /* Execute user subroutine: 'IS FAIXA' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Band mode handles a single band row. Otherwise every band row of the sequence is
         // handled in turn.
         if ( AV10isAnularFaixa )
         {
            /* Using cursor P01LC2 */
            pr_default.execute(0, new Object[] {AV8CaeSeq, AV9FxaCodigo});
            // Only the first row is read, for its start and end numbers. If no row matches,
            // AV21CAENroIni and AV20CAENroFim keep their previous values, which are zero on a
            // fresh instance.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A523FxaCodigo = P01LC2_A523FxaCodigo[0];
               A30CAESeq = P01LC2_A30CAESeq[0];
               A500EmpCAENroIni = P01LC2_A500EmpCAENroIni[0];
               A501EmpCAENroFim = P01LC2_A501EmpCAENroFim[0];
               AV21CAENroIni = A500EmpCAENroIni;
               AV20CAENroFim = A501EmpCAENroFim;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            /* Execute user subroutine: 'GET CAE VALUES' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The company found by S131 goes into the request header before S141. Every chunk
            // request that S151 builds reuses this header.
            AV42SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV27EmpCodigo;
            /* Execute user subroutine: 'ANULA CUF FAIXA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            /* Using cursor P01LC3 */
            pr_default.execute(1, new Object[] {AV8CaeSeq});
            // Loops over every band row of the sequence. Each row gets the same company lookup and
            // voiding as band mode, one row after another.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A30CAESeq = P01LC3_A30CAESeq[0];
               A500EmpCAENroIni = P01LC3_A500EmpCAENroIni[0];
               A501EmpCAENroFim = P01LC3_A501EmpCAENroFim[0];
               A523FxaCodigo = P01LC3_A523FxaCodigo[0];
               AV21CAENroIni = A500EmpCAENroIni;
               AV20CAENroFim = A501EmpCAENroFim;
               // Overwrites the input band code with this row's band. S131 then looks up this
               // band, and after the loop the field holds the code of the last band handled.
               AV9FxaCodigo = A523FxaCodigo;
               /* Execute user subroutine: 'GET CAE VALUES' */
               S131 ();
               if ( returnInSub )
               {
                  // The cursor is still open inside the loop, so it is closed before leaving
                  // early.
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               AV42SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV27EmpCodigo;
               /* Execute user subroutine: 'ANULA CUF FAIXA' */
               S141 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Only message type 1 leads to the audit entry and notification code 105 or 106.
         // AV47TpMsg reflects the last pcfe036 reply. If no free number was found, no request is
         // sent and the field keeps its prior value (zero on a fresh instance), which leads to the
         // else branch.
         if ( AV47TpMsg == 1 )
         {
            /* Execute user subroutine: 'AUDITORIA' */
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            if ( ! AV10isAnularFaixa )
            {
               // Code 105 (whole CAE) takes three placeholders: the CAE id padded to 11
               // characters, the voucher type description and the series.
               AV53NotCodigo = (short)(105);
               GXt_char1 = AV54ErrorDsc;
               new pnuc023(context ).execute(  AV53NotCodigo, out  GXt_char1) ;
               AV54ErrorDsc = GXt_char1;
               AV54ErrorDsc = StringUtil.Format( AV54ErrorDsc, StringUtil.Str( (decimal)(AV19CAEId), 11, 0), gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE), AV23CAESerie, "", "", "", "", "", "");
               // The collection is cleared so that exactly one notification is sent.
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV58SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               // Each notification here is built with action 3 and carries the company RUC read in
               // S121.
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = (short)(3);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV53NotCodigo;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV54ErrorDsc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28empruc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV27EmpCodigo;
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV58SDTCreaNotificacion_Notificacion, 0);
            }
            else
            {
               // Code 106 (single band) puts the band nickname before the CAE id, type description
               // and series.
               AV53NotCodigo = (short)(106);
               GXt_char1 = AV54ErrorDsc;
               new pnuc023(context ).execute(  AV53NotCodigo, out  GXt_char1) ;
               AV54ErrorDsc = GXt_char1;
               AV54ErrorDsc = StringUtil.Format( AV54ErrorDsc, AV29FxaApelido, StringUtil.Str( (decimal)(AV19CAEId), 11, 0), gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE), AV23CAESerie, "", "", "", "", "");
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV58SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = (short)(3);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV53NotCodigo;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV54ErrorDsc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28empruc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV27EmpCodigo;
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV58SDTCreaNotificacion_Notificacion, 0);
            }
            // Sends the one prepared notification.
            new pnuc025(context ).execute(  AV59SDTCreaNotificacion) ;
         }
         else
         {
            // Reached for message type 2 (reply code 181), for type 3, and when no request was
            // sent. Code 107 is used for the whole CAE and 108 for a single band.
            if ( ! AV10isAnularFaixa )
            {
               AV53NotCodigo = (short)(107);
               GXt_char1 = AV54ErrorDsc;
               new pnuc023(context ).execute(  AV53NotCodigo, out  GXt_char1) ;
               AV54ErrorDsc = GXt_char1;
               AV54ErrorDsc = StringUtil.Format( AV54ErrorDsc, StringUtil.Str( (decimal)(AV19CAEId), 11, 0), gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE), AV23CAESerie, "", "", "", "", "", "");
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV58SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = (short)(3);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV53NotCodigo;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV54ErrorDsc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28empruc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV27EmpCodigo;
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV58SDTCreaNotificacion_Notificacion, 0);
            }
            else
            {
               AV53NotCodigo = (short)(108);
               GXt_char1 = AV54ErrorDsc;
               new pnuc023(context ).execute(  AV53NotCodigo, out  GXt_char1) ;
               AV54ErrorDsc = GXt_char1;
               AV54ErrorDsc = StringUtil.Format( AV54ErrorDsc, AV29FxaApelido, StringUtil.Str( (decimal)(AV19CAEId), 11, 0), gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE), AV23CAESerie, "", "", "", "", "");
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV58SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = (short)(3);
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV53NotCodigo;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV54ErrorDsc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV28empruc;
               AV58SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV27EmpCodigo;
               AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV58SDTCreaNotificacion_Notificacion, 0);
            }
            // Sends the 107 or 108 notification. No audit entry is written on this path.
            new pnuc025(context ).execute(  AV59SDTCreaNotificacion) ;
         }
         // Closes cursors and, for a stand-alone run, connections.
         this.cleanup();
      }

      /// <summary>
      /// Decides band mode and loads the CAE header values that S171 and the notification texts
      /// use.
      /// </summary>
      protected void S111( )
      {
         /* 'IS FAIXA' Routine */
         returnInSub = false;
         // Both tests check the same thing. Any nonzero band code, negative ones included, selects
         // band mode.
         if ( ! (0==AV9FxaCodigo) && ( AV9FxaCodigo != 0 ) )
         {
            AV10isAnularFaixa = true;
         }
         else
         {
            AV10isAnularFaixa = false;
         }
         /* Using cursor P01LC4 */
         pr_default.execute(2, new Object[] {AV8CaeSeq});
         // Takes the first CAE row for the sequence. Its id, CFE type and series stay in the AV
         // fields for the rest of the run.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A30CAESeq = P01LC4_A30CAESeq[0];
            A148CAEId = P01LC4_A148CAEId[0];
            A155CAETipoCFE = P01LC4_A155CAETipoCFE[0];
            A149CAESerie = P01LC4_A149CAESerie[0];
            AV19CAEId = A148CAEId;
            AV24CAETipoCFE = A155CAETipoCFE;
            AV23CAESerie = A149CAESerie;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The band nickname is only needed in band mode, for the 106 and 108 texts.
         if ( AV10isAnularFaixa )
         {
            /* Using cursor P01LC5 */
            pr_default.execute(3, new Object[] {AV8CaeSeq, AV9FxaCodigo});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A523FxaCodigo = P01LC5_A523FxaCodigo[0];
               A30CAESeq = P01LC5_A30CAESeq[0];
               A525FxaApelido = P01LC5_A525FxaApelido[0];
               AV29FxaApelido = A525FxaApelido;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Computes AV36numerosDisponiveis: every number from AV21CAENroIni to AV20CAENroFim that
      /// does not appear among the CFE numbers collected from cursor P01LC7.
      /// </summary>
      protected void S121( )
      {
         /* 'ANULA CUF' Routine */
         returnInSub = false;
         AV37numerosUtilizados = new GxSimpleCollection<int>();
         /* Using cursor P01LC6 */
         pr_default.execute(4, new Object[] {AV27EmpCodigo});
         // Reads the company RUC from the first matching company row. This RUC filters the CFE
         // cursor and is also copied into each notification.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1EmpCodigo = P01LC6_A1EmpCodigo[0];
            A156EmpRuc = P01LC6_A156EmpRuc[0];
            AV28empruc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // The status values 2, 4, 5 and 6 are passed to the dynamic cursor P01LC7.
         AV62AuxCFEStatus.Clear();
         AV62AuxCFEStatus.Add(2, 0);
         AV62AuxCFEStatus.Add(4, 0);
         AV62AuxCFEStatus.Add(5, 0);
         AV62AuxCFEStatus.Add(6, 0);
         // Hands the current field values, the status list and the integer array to the generated
         // cursor definition. The cursor builds its filter from these before the execute below.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV62AuxCFEStatus ,
                                              AV28empruc ,
                                              AV24CAETipoCFE ,
                                              AV23CAESerie ,
                                              AV21CAENroIni ,
                                              A446CFEEmpRuc ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              AV20CAENroFim } ,
                                              new int[]{
                                              2, 2, 3, 2, 3, 3
                                              }
         });
         /* Using cursor P01LC7 */
         pr_default.execute(5, new Object[] {AV28empruc, AV24CAETipoCFE, AV23CAESerie, AV21CAENroIni, AV20CAENroFim});
         // Gathers the CFE numbers returned for this RUC, type, series and bounds. Duplicates are
         // kept, which makes no difference to the lookup below.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A29CFEStatus = P01LC7_A29CFEStatus[0];
            A28CFENumero = P01LC7_A28CFENumero[0];
            A27CFESerie = P01LC7_A27CFESerie[0];
            A26CFEtipo = P01LC7_A26CFEtipo[0];
            A446CFEEmpRuc = P01LC7_A446CFEEmpRuc[0];
            AV37numerosUtilizados.Add(A28CFENumero, 0);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // Scans every number of the band in order. A number counts as free when IndexOf returns
         // zero or less for it. Example: bounds 1..5 and used numbers {2,4} give the free list
         // [1,3,5].
         AV34NumeroAtual = AV21CAENroIni;
         AV36numerosDisponiveis = new GxSimpleCollection<int>();
         // The list comes out ascending with no repeats, which the run detection in S141 depends
         // on. If the start is above the end, the list stays empty.
         while ( AV34NumeroAtual <= AV20CAENroFim )
         {
            if ( AV37numerosUtilizados.IndexOf(AV34NumeroAtual) <= 0 )
            {
               AV36numerosDisponiveis.Add(AV34NumeroAtual, 0);
            }
            AV34NumeroAtual = (int)(AV34NumeroAtual+1);
         }
      }

      /// <summary>
      /// Finds the company code for the current sequence and band, in two steps.
      /// </summary>
      protected void S131( )
      {
         /* 'GET CAE VALUES' Routine */
         returnInSub = false;
         // Flag: 0 until cursor P01LC8 yields a row.
         AV69GXLvl173 = 0;
         /* Using cursor P01LC8 */
         pr_default.execute(6, new Object[] {AV8CaeSeq, AV9FxaCodigo, AV17auxEmpCodigo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1382FsuEmpCodigo = P01LC8_A1382FsuEmpCodigo[0];
            A523FxaCodigo = P01LC8_A523FxaCodigo[0];
            A30CAESeq = P01LC8_A30CAESeq[0];
            AV69GXLvl173 = 1;
            AV27EmpCodigo = A1382FsuEmpCodigo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // When no row matched with the company code, P01LC9 runs with only the sequence and band,
         // and its first row supplies the company.
         if ( AV69GXLvl173 == 0 )
         {
            /* Using cursor P01LC9 */
            pr_default.execute(7, new Object[] {AV8CaeSeq, AV9FxaCodigo});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A523FxaCodigo = P01LC9_A523FxaCodigo[0];
               A30CAESeq = P01LC9_A30CAESeq[0];
               A1382FsuEmpCodigo = P01LC9_A1382FsuEmpCodigo[0];
               AV27EmpCodigo = A1382FsuEmpCodigo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
         }
      }

      /// <summary>
      /// Splits the ascending free list into runs of consecutive numbers and passes each run to
      /// S151 as AV41RangeInicio..AV40RangeFim.
      /// </summary>
      protected void S141( )
      {
         /* 'ANULA CUF FAIXA' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'ANULA CUF' */
         S121 ();
         if (returnInSub) return;
         // With an empty list nothing is sent to pcfe036.
         if ( AV36numerosDisponiveis.Count > 0 )
         {
            // GetNumeric is 1-based, so the first run starts at element 1 and the scan compares
            // from element 2.
            AV41RangeInicio = (int)(AV36numerosDisponiveis.GetNumeric(1));
            AV31i = 2;
            while ( AV31i <= AV36numerosDisponiveis.Count )
            {
               // A gap closes the current run. Example: [3,4,5,9,10] breaks at 9 because 9 is not
               // 5+1, so S151 handles 3..5 and the next run starts at 9.
               if ( AV36numerosDisponiveis.GetNumeric(AV31i) != AV36numerosDisponiveis.GetNumeric(AV31i-1) + 1 )
               {
                  AV40RangeFim = (int)(AV36numerosDisponiveis.GetNumeric(AV31i-1));
                  /* Execute user subroutine: 'PROCESS RANGE' */
                  S151 ();
                  if (returnInSub) return;
                  AV41RangeInicio = (int)(AV36numerosDisponiveis.GetNumeric(AV31i));
               }
               AV31i = (int)(AV31i+1);
            }
            // The last run always ends at the final element. In the example above this sends
            // 9..10.
            AV40RangeFim = (int)(AV36numerosDisponiveis.GetNumeric(AV36numerosDisponiveis.Count));
            /* Execute user subroutine: 'PROCESS RANGE' */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cuts one run into chunks of at most AV46TamanhoMaximo numbers and sends each chunk as its
      /// own request.
      /// </summary>
      protected void S151( )
      {
         /* 'PROCESS RANGE' Routine */
         returnInSub = false;
         AV26ChunkInicio = AV41RangeInicio;
         AV25ChunkFim = 0;
         // The chunk size is fixed at 5000 numbers per request.
         AV46TamanhoMaximo = 5000;
         while ( AV26ChunkInicio <= AV40RangeFim )
         {
            // Example: the run 1..12000 gives 1..5000, 5001..10000 and then 10001..12000, where
            // the last end is clamped to the run's end.
            AV25ChunkFim = (int)(AV26ChunkInicio+AV46TamanhoMaximo-1);
            if ( AV25ChunkFim > AV40RangeFim )
            {
               AV25ChunkFim = AV40RangeFim;
            }
            // The range list is cleared first, so each request carries exactly one range entry
            // under the shared header.
            AV42SDTAnulacionCFE.gxTpr_Anulacioncfe.Clear();
            AV43SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
            AV43SDTAnulacionCFE_CFE.gxTpr_Cfeserie = AV23CAESerie;
            AV43SDTAnulacionCFE_CFE.gxTpr_Cfetipo = AV24CAETipoCFE;
            AV43SDTAnulacionCFE_CFE.gxTpr_Caeseq = AV8CaeSeq;
            AV43SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = AV26ChunkInicio;
            AV43SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV25ChunkFim;
            AV42SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV43SDTAnulacionCFE_CFE, 0);
            /* Execute user subroutine: 'API ANULACION' */
            S161 ();
            if (returnInSub) return;
            // Any reply other than type 1 or 2 stops the remaining chunks of this run. This return
            // does not set returnInSub, so S141 goes on with the next run and the band loop
            // continues.
            if ( ( AV47TpMsg != 1 ) && ( AV47TpMsg != 2 ) )
            {
               if (true) return;
            }
            // The next chunk starts right after the one just sent.
            AV26ChunkInicio = (int)(AV25ChunkFim+1);
         }
      }

      /// <summary>
      /// Sends the prepared request to pcfe036, then sets AV47TpMsg and formats the reply text into
      /// AV52txtMensagem through pnuc037.
      /// </summary>
      protected void S161( )
      {
         /* 'API ANULACION' Routine */
         returnInSub = false;
         GXt_SdtSDTAnulacionCFERetorno2 = AV44SDTAnulacionCFERetorno;
         new pcfe036(context ).execute(  AV42SDTAnulacionCFE, out  GXt_SdtSDTAnulacionCFERetorno2) ;
         AV44SDTAnulacionCFERetorno = GXt_SdtSDTAnulacionCFERetorno2;
         // Only the first range reply is examined, which matches the single range each request
         // carries.
         AV45SDTAnulacionCFERetorno_CFE = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV44SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1));
         // A non-empty per-range message is formatted as message type 3. In that branch AV47TpMsg
         // is set to 3 as well.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
         {
            AV47TpMsg = 3;
            // StringUtil.StringSearch gives the 1-based position of the " | " separator, or 0 when
            // it is absent.
            AV18auxNumeric = (short)(StringUtil.StringSearch( AV45SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, " | ", 1));
            if ( AV18auxNumeric > 0 )
            {
               // The message is split on a pipe with whitespace on each side. Each trimmed piece
               // is formatted separately as type 3, and the results are appended to a text that
               // starts empty.
               AV16auxCharacterCollection = GxRegex.Split(AV45SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje,"\\s\\|\\s");
               AV52txtMensagem = "";
               AV71GXV1 = 1;
               while ( AV71GXV1 <= AV16auxCharacterCollection.Count )
               {
                  AV15auxCharacter = AV16auxCharacterCollection.GetString(AV71GXV1);
                  GXt_char1 = AV52txtMensagem;
                  new pnuc037(context ).execute(  StringUtil.Trim( AV15auxCharacter), 3, "", out  GXt_char1) ;
                  AV52txtMensagem += GXt_char1;
                  AV71GXV1 = (int)(AV71GXV1+1);
               }
            }
            else
            {
               GXt_char1 = AV52txtMensagem;
               new pnuc037(context ).execute(  AV45SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, 3, "", out  GXt_char1) ;
               AV52txtMensagem = GXt_char1;
            }
         }
         else
         {
            // With no per-range message, the header code decides the type: 100 or 0 gives 1, 181
            // gives 2, and any other code gives 3. The header description is then formatted with
            // that type.
            if ( ( AV44SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 100 ) || ( 0 == AV44SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod ) )
            {
               AV47TpMsg = 1;
            }
            else if ( AV44SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 181 )
            {
               AV47TpMsg = 2;
            }
            else
            {
               AV47TpMsg = 3;
            }
            GXt_char1 = AV52txtMensagem;
            new pnuc037(context ).execute(  AV44SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, AV47TpMsg, "", out  GXt_char1) ;
            AV52txtMensagem = GXt_char1;
         }
      }

      /// <summary>
      /// Writes one audit entry through pnuc052 with the user, a text, the program name and the
      /// company. Band mode adds the band code, padded to 10 characters, at the front of the text.
      /// </summary>
      protected void S171( )
      {
         /* 'AUDITORIA' Routine */
         returnInSub = false;
         if ( AV10isAnularFaixa )
         {
            // The numbers are padded with StringUtil.Str: the start and end to 7 characters and
            // the CAE id to 11.
            new pnuc052(context).execute(  AV48UsrCodigo, "Faixa del CAE "+StringUtil.Str( (decimal)(AV9FxaCodigo), 10, 0)+" anulado [Tipo: "+gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE)+" - Serie: "+AV23CAESerie+" - Nro. Ini.: "+StringUtil.Str( (decimal)(AV21CAENroIni), 7, 0)+" - Nro. Fin.: "+StringUtil.Str( (decimal)(AV20CAENroFim), 7, 0)+" - Constancia: "+StringUtil.Str( (decimal)(AV19CAEId), 11, 0)+"]", AV72Pgmname, AV27EmpCodigo) ;
         }
         else
         {
            new pnuc052(context).execute(  AV48UsrCodigo, "CAE anulado [Tipo: "+gxdomaintpcomprovante.getDescription(context,(short)AV24CAETipoCFE)+" - Serie: "+AV23CAESerie+" - Nro. Ini.: "+StringUtil.Str( (decimal)(AV21CAENroIni), 7, 0)+" - Nro. Fin.: "+StringUtil.Str( (decimal)(AV20CAENroFim), 7, 0)+" - Constancia: "+StringUtil.Str( (decimal)(AV19CAEId), 11, 0)+"]", AV72Pgmname, AV27EmpCodigo) ;
         }
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only for a stand-alone run, because a
      /// nested run shares its caller's context.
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
      /// Creates every collection, SDT and cursor buffer before ExecutePrivate runs. It also builds
      /// pr_default and sets the program name used by the audit.
      /// </summary>
      public override void initialize( )
      {
         AV50VariaveisGlobais = new SdtVariaveisGlobais(context);
         P01LC2_A523FxaCodigo = new long[1] ;
         P01LC2_A30CAESeq = new long[1] ;
         P01LC2_A500EmpCAENroIni = new int[1] ;
         P01LC2_A501EmpCAENroFim = new int[1] ;
         AV42SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
         P01LC3_A30CAESeq = new long[1] ;
         P01LC3_A500EmpCAENroIni = new int[1] ;
         P01LC3_A501EmpCAENroFim = new int[1] ;
         P01LC3_A523FxaCodigo = new long[1] ;
         AV54ErrorDsc = "";
         AV23CAESerie = "";
         AV59SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV58SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV28empruc = "";
         AV29FxaApelido = "";
         P01LC4_A30CAESeq = new long[1] ;
         P01LC4_A148CAEId = new long[1] ;
         P01LC4_A155CAETipoCFE = new short[1] ;
         P01LC4_A149CAESerie = new string[] {""} ;
         A149CAESerie = "";
         P01LC5_A523FxaCodigo = new long[1] ;
         P01LC5_A30CAESeq = new long[1] ;
         P01LC5_A525FxaApelido = new string[] {""} ;
         A525FxaApelido = "";
         AV37numerosUtilizados = new GxSimpleCollection<int>();
         P01LC6_A1EmpCodigo = new long[1] ;
         P01LC6_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV62AuxCFEStatus = new GxSimpleCollection<short>();
         A446CFEEmpRuc = "";
         A27CFESerie = "";
         P01LC7_A29CFEStatus = new short[1] ;
         P01LC7_A28CFENumero = new int[1] ;
         P01LC7_A27CFESerie = new string[] {""} ;
         P01LC7_A26CFEtipo = new short[1] ;
         P01LC7_A446CFEEmpRuc = new string[] {""} ;
         AV36numerosDisponiveis = new GxSimpleCollection<int>();
         P01LC8_A1382FsuEmpCodigo = new long[1] ;
         P01LC8_A523FxaCodigo = new long[1] ;
         P01LC8_A30CAESeq = new long[1] ;
         P01LC9_A523FxaCodigo = new long[1] ;
         P01LC9_A30CAESeq = new long[1] ;
         P01LC9_A1382FsuEmpCodigo = new long[1] ;
         AV43SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
         AV44SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
         GXt_SdtSDTAnulacionCFERetorno2 = new SdtSDTAnulacionCFERetorno(context);
         AV45SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
         AV16auxCharacterCollection = new GxSimpleCollection<string>();
         AV52txtMensagem = "";
         AV15auxCharacter = "";
         GXt_char1 = "";
         AV72Pgmname = "";
         // Each inner array binds a cursor's output buffers by position. Its order must match the
         // cursor numbers passed to execute: 0 is P01LC2, 1 is P01LC3, and so on up to 7, which is
         // P01LC9.
         pr_default = new DataStoreProvider(context, new pcae018__default(),
            new Object[][] {
                new Object[] {
               P01LC2_A523FxaCodigo, P01LC2_A30CAESeq, P01LC2_A500EmpCAENroIni, P01LC2_A501EmpCAENroFim
               }
               , new Object[] {
               P01LC3_A30CAESeq, P01LC3_A500EmpCAENroIni, P01LC3_A501EmpCAENroFim, P01LC3_A523FxaCodigo
               }
               , new Object[] {
               P01LC4_A30CAESeq, P01LC4_A148CAEId, P01LC4_A155CAETipoCFE, P01LC4_A149CAESerie
               }
               , new Object[] {
               P01LC5_A523FxaCodigo, P01LC5_A30CAESeq, P01LC5_A525FxaApelido
               }
               , new Object[] {
               P01LC6_A1EmpCodigo, P01LC6_A156EmpRuc
               }
               , new Object[] {
               P01LC7_A29CFEStatus, P01LC7_A28CFENumero, P01LC7_A27CFESerie, P01LC7_A26CFEtipo, P01LC7_A446CFEEmpRuc
               }
               , new Object[] {
               P01LC8_A1382FsuEmpCodigo, P01LC8_A523FxaCodigo, P01LC8_A30CAESeq
               }
               , new Object[] {
               P01LC9_A523FxaCodigo, P01LC9_A30CAESeq, P01LC9_A1382FsuEmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV72Pgmname = "PCAE018";
      }

      /// <summary>
      /// Type of the last pcfe036 reply as set by S161: 1, 2 or 3. It is read by S151 to keep
      /// chunking and by ExecutePrivate to choose the audit and the notification.
      /// </summary>
      private short AV47TpMsg ;
      private short AV53NotCodigo ;
      private short AV24CAETipoCFE ;
      private short A155CAETipoCFE ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      /// <summary>
      /// Set to 1 when P01LC8 found a row, which lets S131 skip the fallback cursor.
      /// </summary>
      private short AV69GXLvl173 ;
      private short AV18auxNumeric ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int AV21CAENroIni ;
      private int AV20CAENroFim ;
      private int A28CFENumero ;
      private int AV34NumeroAtual ;
      private int AV41RangeInicio ;
      private int AV31i ;
      private int AV40RangeFim ;
      private int AV26ChunkInicio ;
      private int AV25ChunkFim ;
      /// <summary>
      /// Chunk size. It is set to 5000 in S151 on every call.
      /// </summary>
      private int AV46TamanhoMaximo ;
      private int AV71GXV1 ;
      private long AV8CaeSeq ;
      private long AV9FxaCodigo ;
      private long AV48UsrCodigo ;
      private long AV17auxEmpCodigo ;
      private long A523FxaCodigo ;
      private long A30CAESeq ;
      private long AV27EmpCodigo ;
      private long AV19CAEId ;
      private long A148CAEId ;
      private long A1EmpCodigo ;
      private long A1382FsuEmpCodigo ;
      private string AV28empruc ;
      private string A156EmpRuc ;
      private string A446CFEEmpRuc ;
      private string AV15auxCharacter ;
      /// <summary>
      /// Temporary passed as an out argument to pnuc023 and pnuc037. Its result is then copied into
      /// the field it stands for.
      /// </summary>
      private string GXt_char1 ;
      private string AV72Pgmname ;
      /// <summary>
      /// Each subroutine resets this flag to false on entry, and callers check it after every
      /// subroutine call before going on.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when a nonzero band code was passed in. It selects the single-band path, the audit
      /// text and the notification code.
      /// </summary>
      private bool AV10isAnularFaixa ;
      private string AV54ErrorDsc ;
      private string AV23CAESerie ;
      private string AV29FxaApelido ;
      private string A149CAESerie ;
      private string A525FxaApelido ;
      private string A27CFESerie ;
      private string AV52txtMensagem ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV50VariaveisGlobais ;
      /// <summary>
      /// Runs cursors 0 to 7 through pcae018__default. It writes row values into the one-element
      /// P01LC arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P01LC2_A523FxaCodigo ;
      private long[] P01LC2_A30CAESeq ;
      private int[] P01LC2_A500EmpCAENroIni ;
      private int[] P01LC2_A501EmpCAENroFim ;
      private SdtSDTAnulacionCFE AV42SDTAnulacionCFE ;
      private long[] P01LC3_A30CAESeq ;
      private int[] P01LC3_A500EmpCAENroIni ;
      private int[] P01LC3_A501EmpCAENroFim ;
      private long[] P01LC3_A523FxaCodigo ;
      private SdtSDTCreaNotificacion AV59SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV58SDTCreaNotificacion_Notificacion ;
      private long[] P01LC4_A30CAESeq ;
      private long[] P01LC4_A148CAEId ;
      private short[] P01LC4_A155CAETipoCFE ;
      private string[] P01LC4_A149CAESerie ;
      private long[] P01LC5_A523FxaCodigo ;
      private long[] P01LC5_A30CAESeq ;
      private string[] P01LC5_A525FxaApelido ;
      /// <summary>
      /// CFE numbers already in use for the current band, refilled on each S121 call.
      /// </summary>
      private GxSimpleCollection<int> AV37numerosUtilizados ;
      private long[] P01LC6_A1EmpCodigo ;
      private string[] P01LC6_A156EmpRuc ;
      private GxSimpleCollection<short> AV62AuxCFEStatus ;
      private short[] P01LC7_A29CFEStatus ;
      private int[] P01LC7_A28CFENumero ;
      private string[] P01LC7_A27CFESerie ;
      private short[] P01LC7_A26CFEtipo ;
      private string[] P01LC7_A446CFEEmpRuc ;
      /// <summary>
      /// Free numbers of the current band in ascending order. It is rebuilt in S121 and read by
      /// S141.
      /// </summary>
      private GxSimpleCollection<int> AV36numerosDisponiveis ;
      private long[] P01LC8_A1382FsuEmpCodigo ;
      private long[] P01LC8_A523FxaCodigo ;
      private long[] P01LC8_A30CAESeq ;
      private long[] P01LC9_A523FxaCodigo ;
      private long[] P01LC9_A30CAESeq ;
      private long[] P01LC9_A1382FsuEmpCodigo ;
      private SdtSDTAnulacionCFE_RangoCFE AV43SDTAnulacionCFE_CFE ;
      private SdtSDTAnulacionCFERetorno AV44SDTAnulacionCFERetorno ;
      /// <summary>
      /// Temporary that receives pcfe036's out result before it is copied to
      /// AV44SDTAnulacionCFERetorno.
      /// </summary>
      private SdtSDTAnulacionCFERetorno GXt_SdtSDTAnulacionCFERetorno2 ;
      private SdtSDTAnulacionCFERetorno_RangoCFE AV45SDTAnulacionCFERetorno_CFE ;
      private GxSimpleCollection<string> AV16auxCharacterCollection ;
   }

}
