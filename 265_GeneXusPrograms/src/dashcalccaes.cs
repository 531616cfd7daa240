/*
 * Builds one page of dashboard rows about CAE records read from the Dashboards data store and
 * returns it as a JSON string plus a continuation cursor. execute stores the context and RUC list
 * in fields, initialize binds eight cursors to one-row buffers, and ExecutePrivate picks a query
 * by the context's criterion and passes each row to S111. S111 drops rows that have a substitute,
 * skips as many eligible rows as the incoming cursor says, and appends the rest until the page
 * limit is reached. The lookup routines S121, S131, S141 and S151 take their inputs only from
 * instance fields, so the current row's AV fields must be set before each call. The criterion
 * "vencimiento" reads rows by a date window; any other criterion compares each row's available
 * count with a per-RUC limit.
 */
using GeneXus.Mime;
using GeneXus.Mail;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
/*
				   File: dashCalcCAES
			Description: Calcular CAES
			Environment: .NET C#
		 Program type: Callable routine
*/
namespace GeneXus.Programs
{
   /// <summary>
   /// A-prefixed fields receive the columns of the row just read by a cursor, and AV-prefixed
   /// fields hold working values shared between ExecutePrivate and the S routines; cleanup runs at
   /// the end of every execution path.
   /// </summary>
   public class dashcalccaes : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own context and loads the data stores, and sets
      /// IsMain so that cleanup later closes this context's connections.
      /// </summary>
      public dashcalccaes( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Construction inside a caller's context: reuses that context's data stores and clears
      /// IsMain, so cleanup leaves the caller's connections open.
      /// </summary>
      public dashcalccaes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Inputs are stored in fields before initialize because initialize does not reset
      /// AV8DashContexto or AV9RUCCollection; the two outputs are read back from fields after
      /// ExecutePrivate has filled them.
      /// </summary>
      public void execute( SdtDashContexto aP0_DashContexto ,
                           GxSimpleCollection<string> aP1_RUCCollection ,
                           out string aP2_DataJson ,
                           out string aP3_SiguienteCursor )
      {
         this.AV8DashContexto = aP0_DashContexto;
         this.AV9RUCCollection = aP1_RUCCollection;
         this.AV10DataJson = "" ;
         this.AV11SiguienteCursor = "" ;
         // initialize must run before ExecutePrivate because it creates pr_dashboards and the row
         // buffers that every cursor fetch writes into.
         initialize();
         ExecutePrivate();
         aP2_DataJson=this.AV10DataJson;
         aP3_SiguienteCursor=this.AV11SiguienteCursor;
      }

      /// <summary>
      /// Same work as execute, but the continuation cursor is returned as the method's value; its
      /// out copy goes into the aP3_SiguienteCursor field and is not passed back.
      /// </summary>
      public string executeUdp( SdtDashContexto aP0_DashContexto ,
                                GxSimpleCollection<string> aP1_RUCCollection ,
                                out string aP2_DataJson )
      {
         execute(aP0_DashContexto, aP1_RUCCollection, out aP2_DataJson, out aP3_SiguienteCursor);
         return AV11SiguienteCursor ;
      }

      /// <summary>
      /// Sets the same input fields as execute but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the outputs are copied from the fields as soon as
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtDashContexto aP0_DashContexto ,
                                 GxSimpleCollection<string> aP1_RUCCollection ,
                                 out string aP2_DataJson ,
                                 out string aP3_SiguienteCursor )
      {
         this.AV8DashContexto = aP0_DashContexto;
         this.AV9RUCCollection = aP1_RUCCollection;
         this.AV10DataJson = "" ;
         this.AV11SiguienteCursor = "" ;
         SubmitImpl();
         aP2_DataJson=this.AV10DataJson;
         aP3_SiguienteCursor=this.AV11SiguienteCursor;
      }

      protected override void ExecutePrivate()
      {
         AV12DashCaes = new GXBaseCollection<SdtDashCaes_DashCaesItem>( context, "DashCaesItem", "") ;
         AV11SiguienteCursor = "" ;
         // The incoming cursor is read as a count of eligible rows to skip; for example, cursor
         // "20" makes S111 skip the first 20 eligible rows and start the page with the 21st.
         AV24Pular = (int)(NumberUtil.Val( AV8DashContexto.gxTpr_Cursor, ".")) ;
         AV25Incluidos = 0 ;
         AV26isTemMais = false ;
         AV27isFim = false ;
         // The date comes from pnuc140 and its time part is cleared, so both date windows begin at
         // midnight of that day.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV14hoje ) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV14hoje = DateTimeUtil.ResetTime( GXt_dtime1) ;
         // AV15umMes marks the end of the "vencimiento" window, 30 days after AV14hoje.
         AV15umMes = DateTimeUtil.DAdd( AV14hoje, 30) ;
         // With the whole-system flag off and an empty RUC list, neither query runs, so the result
         // is the JSON of an empty collection and an empty cursor.
         if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9RUCCollection.Count > 0 ) )
         {
            if ( StringUtil.StrCmp(AV8DashContexto.gxTpr_Criterio, "vencimiento") == 0 )
            {
               // The dynamic parameters include the RUC collection and the whole-system flag, so
               // the cursor for this branch can adapt its RUC filter to which of the two applies.
               pr_dashboards.dynParam(0, new Object[]{ new Object[]{
                                                    A2555dcaeruc ,
                                                    AV9RUCCollection ,
                                                    AV8DashContexto.gxTpr_Istodosistema ,
                                                    AV14hoje ,
                                                    A2557dcaedtavencimento ,
                                                    AV15umMes } ,
                                                    new int[]{
                                                    10, 8, 8, 8
                                                    }
               });
               /* Using cursor P01NK2 */
               pr_dashboards.execute(0, new Object[] {AV14hoje, AV15umMes});
               // Reads rows until the cursor reports status 101, which the loop treats as having
               // no more rows.
               while ( (pr_dashboards.getStatus(0) != 101) )
               {
                  A2557dcaedtavencimento = P01NK2_A2557dcaedtavencimento[0];
                  A2555dcaeruc = P01NK2_A2555dcaeruc[0];
                  A2590dcaetipocfe = P01NK2_A2590dcaetipocfe[0];
                  A2619dcaeqtdnrodisponiveis = P01NK2_A2619dcaeqtdnrodisponiveis[0];
                  n2619dcaeqtdnrodisponiveis = P01NK2_n2619dcaeqtdnrodisponiveis[0];
                  A2644dcaeespecial = P01NK2_A2644dcaeespecial[0];
                  n2644dcaeespecial = P01NK2_n2644dcaeespecial[0];
                  A2645dcaetipocaeespecial = P01NK2_A2645dcaetipocaeespecial[0];
                  n2645dcaetipocaeespecial = P01NK2_n2645dcaetipocaeespecial[0];
                  A2556dcaeseq = P01NK2_A2556dcaeseq[0];
                  AV16CAERuc = A2555dcaeruc;
                  // The CFE type is converted to a short by formatting it as a 3-wide number
                  // string and parsing it back, which keeps the value for types of up to three
                  // digits, such as 101 giving "101" and then 101.
                  AV17CAETipoCfe = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(A2590dcaetipocfe), 3, 0), "."));
                  AV18CAESeq = A2556dcaeseq;
                  AV28CAEVencimento = A2557dcaedtavencimento;
                  AV29CAEDisponiveis = A2619dcaeqtdnrodisponiveis;
                  // This query gives no mail-limit date, so the item's warning date is left at
                  // DateTime.MinValue.
                  AV30CAEAvisoLimite = DateTime.MinValue;
                  AV31CAEEspecial = A2644dcaeespecial;
                  AV33Caetipoespecial = A2645dcaetipocaeespecial;
                  // S111 decides whether this row is skipped, added to the page, or marks the page
                  // as full.
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_dashboards.close(0);
                     cleanup();
                     return  ;
                  }
                  // Once S111 reports the page full, the loop stops before readNext, so the rows
                  // after the extra one are not read.
                  if ( AV27isFim )
                  {
                     break ;
                  }
                  pr_dashboards.readNext(0);
               }
               pr_dashboards.close(0);
            }
            else
            {
               // S151 has to run before the query is opened because AV23LimiteMaximo is one of the
               // query's parameters.
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               pr_dashboards.dynParam(1, new Object[]{ new Object[]{
                                                    A2555dcaeruc ,
                                                    AV9RUCCollection ,
                                                    AV8DashContexto.gxTpr_Istodosistema ,
                                                    A2557dcaedtavencimento ,
                                                    AV14hoje ,
                                                    A2619dcaeqtdnrodisponiveis ,
                                                    AV23LimiteMaximo } ,
                                                    new int[]{
                                                    10, 8, 8, 3, 10, 3
                                                    }
               });
               /* Using cursor P01NK3 */
               pr_dashboards.execute(1, new Object[] {AV14hoje, AV23LimiteMaximo});
               // Same end-of-rows test as the other cursor loops; the page-full break below can
               // also end the loop earlier.
               while ( (pr_dashboards.getStatus(1) != 101) )
               {
                  A2619dcaeqtdnrodisponiveis = P01NK3_A2619dcaeqtdnrodisponiveis[0];
                  n2619dcaeqtdnrodisponiveis = P01NK3_n2619dcaeqtdnrodisponiveis[0];
                  A2557dcaedtavencimento = P01NK3_A2557dcaedtavencimento[0];
                  A2555dcaeruc = P01NK3_A2555dcaeruc[0];
                  A2590dcaetipocfe = P01NK3_A2590dcaetipocfe[0];
                  A2591dcaedtaenvmaillimite = P01NK3_A2591dcaedtaenvmaillimite[0];
                  n2591dcaedtaenvmaillimite = P01NK3_n2591dcaedtaenvmaillimite[0];
                  A2644dcaeespecial = P01NK3_A2644dcaeespecial[0];
                  n2644dcaeespecial = P01NK3_n2644dcaeespecial[0];
                  A2645dcaetipocaeespecial = P01NK3_A2645dcaetipocaeespecial[0];
                  n2645dcaetipocaeespecial = P01NK3_n2645dcaetipocaeespecial[0];
                  A2556dcaeseq = P01NK3_A2556dcaeseq[0];
                  AV16CAERuc = A2555dcaeruc;
                  AV17CAETipoCfe = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(A2590dcaetipocfe), 3, 0), "."));
                  AV18CAESeq = A2556dcaeseq;
                  AV28CAEVencimento = A2557dcaedtavencimento;
                  AV29CAEDisponiveis = A2619dcaeqtdnrodisponiveis;
                  AV30CAEAvisoLimite = A2591dcaedtaenvmaillimite;
                  AV31CAEEspecial = A2644dcaeespecial;
                  AV33Caetipoespecial = A2645dcaetipocaeespecial;
                  // The limit is looked up again for every row because it depends on both the
                  // row's RUC and its CFE type.
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_dashboards.close(1);
                     cleanup();
                     return  ;
                  }
                  // A row counts only when its available quantity is at most the limit; with a
                  // limit of 30, a row with 30 available is kept and one with 31 is passed over
                  // without reaching S111.
                  if ( ! ( AV29CAEDisponiveis > AV22LimiteNumeros ) )
                  {
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_dashboards.close(1);
                        cleanup();
                        return  ;
                     }
                     if ( AV27isFim )
                     {
                        break ;
                     }
                  }
                  pr_dashboards.readNext(1);
               }
               pr_dashboards.close(1);
            }
         }
         // The cursor is set only when S111 found one more eligible row than the page holds; for
         // example, skipping 20 and adding 10 gives the next cursor "30", while a short last page
         // leaves it empty.
         if ( AV26isTemMais )
         {
            AV11SiguienteCursor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24Pular+AV12DashCaes.Count), 10, 0));
         }
         // The collection is serialized even when it is empty, so callers always receive a JSON
         // value.
         AV10DataJson = AV12DashCaes.ToJSonString(false);
         cleanup();
      }

      /// <summary>
      /// Page-building step for the current row: it uses the AV fields set by the caller's loop and
      /// updates the counters and flags that ExecutePrivate reads after each call.
      /// </summary>
      protected void S111( )
      {
         /* 'NADAVENCEU' Routine */
         returnInSub = false;
         S121 ();
         if (returnInSub) return;
         // Rows for which S121 found a substitute are never counted, so they neither fill the page
         // nor move the continuation cursor.
         if ( ! AV21isTemSubstituto )
         {
            // AV25Incluidos counts every eligible row, including skipped ones, so with AV24Pular =
            // 20 the rows numbered 1 to 20 only advance the counter.
            AV25Incluidos = (int)(AV25Incluidos+1);
            if ( AV25Incluidos > AV24Pular )
            {
               // When the page already holds Limite items, the current eligible row is not added
               // but shows that more exist; for example, with Limite 2 the third eligible row
               // after the skip sets both flags and stops the loop.
               if ( ! ( AV12DashCaes.Count < AV8DashContexto.gxTpr_Limite ) )
               {
                  AV26isTemMais = true;
                  AV27isFim = true;
               }
               else
               {
                  AV13Item = new SdtDashCaes_DashCaesItem(context);
                  AV13Item.gxTpr_Rut = AV16CAERuc;
                  // S131 must run before the company name is copied, because it fills
                  // AV20EmpRazSocial for AV16CAERuc.
                  S131 ();
                  if (returnInSub) return;
                  AV13Item.gxTpr_Razonsocial = AV20EmpRazSocial;
                  // The item stores the domain description of the CFE type rather than its number.
                  AV13Item.gxTpr_Tipocfe = gxdomaintpcomprovante.getDescription(context,(short)AV17CAETipoCfe);
                  AV13Item.gxTpr_Vencimiento = AV28CAEVencimento;
                  AV13Item.gxTpr_Disponibles = (decimal)(AV29CAEDisponiveis);
                  AV13Item.gxTpr_Fechaavisolimite = AV30CAEAvisoLimite;
                  AV12DashCaes.Add(AV13Item, 0);
               }
            }
         }
      }

      /// <summary>
      /// Sets AV21isTemSubstituto to true if cursor 2 returns at least one row for the current
      /// row's sequence, RUC, CFE type and special fields together with today's date; otherwise it
      /// stays false.
      /// </summary>
      protected void S121( )
      {
         /* 'ISTEMSUBSTITUTO' Routine */
         returnInSub = false;
         AV21isTemSubstituto = false;
         /* Using cursor P01NK4 */
         pr_dashboards.execute(2, new Object[] {AV18CAESeq, AV14hoje, AV16CAERuc, AV17CAETipoCfe, AV31CAEEspecial, AV33Caetipoespecial});
         // Only the existence of a row matters, so the loop leaves after the first fetch.
         while ( (pr_dashboards.getStatus(2) != 101) )
         {
            A2557dcaedtavencimento = P01NK4_A2557dcaedtavencimento[0];
            A2556dcaeseq = P01NK4_A2556dcaeseq[0];
            A2645dcaetipocaeespecial = P01NK4_A2645dcaetipocaeespecial[0];
            n2645dcaetipocaeespecial = P01NK4_n2645dcaetipocaeespecial[0];
            A2644dcaeespecial = P01NK4_A2644dcaeespecial[0];
            n2644dcaeespecial = P01NK4_n2644dcaeespecial[0];
            A2590dcaetipocfe = P01NK4_A2590dcaetipocfe[0];
            A2555dcaeruc = P01NK4_A2555dcaeruc[0];
            AV21isTemSubstituto = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(2);
      }

      /// <summary>
      /// Looks up the company name for AV16CAERuc, taking the first matching row and leaving an
      /// empty name when nothing matches.
      /// </summary>
      protected void S131( )
      {
         /* 'BUSCARRAZONSOCIAL' Routine */
         returnInSub = false;
         AV20EmpRazSocial = "";
         /* Using cursor P01NK5 */
         pr_dashboards.execute(3, new Object[] {AV16CAERuc});
         // The break after the first row means that if several rows match, the first one returned
         // gives the name.
         while ( (pr_dashboards.getStatus(3) != 101) )
         {
            A2564dempruc = P01NK5_A2564dempruc[0];
            A2577demprazsocial = P01NK5_A2577demprazsocial[0];
            AV20EmpRazSocial = A2577demprazsocial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(3);
      }

      /// <summary>
      /// Works out the per-row limit on available numbers: 30 by default, replaced by the RUC-level
      /// value from cursor 4 if there is one, then by the value for the RUC and CFE type from
      /// cursor 5 if there is one.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCARLIMITENUMEROS' Routine */
         returnInSub = false;
         AV22LimiteNumeros = 30;
         /* Using cursor P01NK6 */
         pr_dashboards.execute(4, new Object[] {AV16CAERuc});
         // The RUC-level value replaces the default of 30 only when cursor 4 returns a row.
         while ( (pr_dashboards.getStatus(4) != 101) )
         {
            A2640demplimitecae = P01NK6_A2640demplimitecae[0];
            n2640demplimitecae = P01NK6_n2640demplimitecae[0];
            A2639dempcasaprincipal = P01NK6_A2639dempcasaprincipal[0];
            n2639dempcasaprincipal = P01NK6_n2639dempcasaprincipal[0];
            A2564dempruc = P01NK6_A2564dempruc[0];
            A2559dempcodigo = P01NK6_A2559dempcodigo[0];
            AV22LimiteNumeros = A2640demplimitecae;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(4);
         /* Using cursor P01NK7 */
         pr_dashboards.execute(5, new Object[] {AV16CAERuc, AV17CAETipoCfe});
         // Runs after cursor 4 so that a value for the specific CFE type, when found, wins over
         // the RUC-level one; for example, a RUC limit of 50 and a type limit of 10 give 10.
         while ( (pr_dashboards.getStatus(5) != 101) )
         {
            A2638demplimcaevalor = P01NK7_A2638demplimcaevalor[0];
            n2638demplimcaevalor = P01NK7_n2638demplimcaevalor[0];
            A2631demplimcaetipocfe = P01NK7_A2631demplimcaetipocfe[0];
            A2564dempruc = P01NK7_A2564dempruc[0];
            AV22LimiteNumeros = A2638demplimcaevalor;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(5);
      }

      /// <summary>
      /// Works out AV23LimiteMaximo for the non-vencimiento query: it starts at 30 and is passed
      /// through two lookups in turn, each of which can replace it with the first matching row's
      /// value.
      /// </summary>
      protected void S151( )
      {
         /* 'BUSCARLIMITEMAXIMO' Routine */
         returnInSub = false;
         AV23LimiteMaximo = 30;
         /* Using cursor P01NK8 */
         pr_dashboards.execute(6, new Object[] {AV23LimiteMaximo});
         // Cursor 6 receives the current limit of 30 as its parameter, and its first row, if any,
         // replaces it.
         while ( (pr_dashboards.getStatus(6) != 101) )
         {
            A2638demplimcaevalor = P01NK8_A2638demplimcaevalor[0];
            n2638demplimcaevalor = P01NK8_n2638demplimcaevalor[0];
            A2564dempruc = P01NK8_A2564dempruc[0];
            A2631demplimcaetipocfe = P01NK8_A2631demplimcaetipocfe[0];
            AV23LimiteMaximo = A2638demplimcaevalor;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(6);
         /* Using cursor P01NK9 */
         pr_dashboards.execute(7, new Object[] {AV23LimiteMaximo});
         // Cursor 7 receives the value left by cursor 6, so the two lookups must run in this
         // order; a first row from cursor 7 gives the final limit.
         while ( (pr_dashboards.getStatus(7) != 101) )
         {
            A2639dempcasaprincipal = P01NK9_A2639dempcasaprincipal[0];
            n2639dempcasaprincipal = P01NK9_n2639dempcasaprincipal[0];
            A2640demplimitecae = P01NK9_A2640demplimitecae[0];
            n2640demplimitecae = P01NK9_n2640demplimitecae[0];
            A2559dempcodigo = P01NK9_A2559dempcodigo[0];
            AV23LimiteMaximo = A2640demplimitecae;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(7);
      }

      /// <summary>
      /// Closes every cursor opened by this procedure, and closes connections only for a standalone
      /// instance, because a shared context still belongs to its caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working and output fields and builds the data store provider; it runs on every
      /// execute, so an instance starts each call from a new page collection.
      /// </summary>
      public override void initialize( )
      {
         AV10DataJson = "";
         AV11SiguienteCursor = "";
         AV12DashCaes = new GXBaseCollection<SdtDashCaes_DashCaesItem>( context, "DashCaesItem", "");
         AV14hoje = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV15umMes = (DateTime)(DateTime.MinValue);
         A2555dcaeruc = "";
         A2557dcaedtavencimento = DateTime.MinValue;
         // Each cursor column gets a one-element array that the provider overwrites on every
         // fetch, and the loops copy element 0 into the matching A field.
         P01NK2_A2557dcaedtavencimento = new DateTime[] {DateTime.MinValue} ;
         P01NK2_A2555dcaeruc = new string[] {""} ;
         P01NK2_A2590dcaetipocfe = new short[1] ;
         P01NK2_A2619dcaeqtdnrodisponiveis = new int[1] ;
         P01NK2_n2619dcaeqtdnrodisponiveis = new bool[] {false} ;
         P01NK2_A2644dcaeespecial = new string[] {""} ;
         P01NK2_n2644dcaeespecial = new bool[] {false} ;
         P01NK2_A2645dcaetipocaeespecial = new short[1] ;
         P01NK2_n2645dcaetipocaeespecial = new bool[] {false} ;
         P01NK2_A2556dcaeseq = new long[1] ;
         A2644dcaeespecial = "";
         AV16CAERuc = "";
         AV28CAEVencimento = DateTime.MinValue;
         AV30CAEAvisoLimite = DateTime.MinValue;
         AV31CAEEspecial = "";
         P01NK3_A2619dcaeqtdnrodisponiveis = new int[1] ;
         P01NK3_n2619dcaeqtdnrodisponiveis = new bool[] {false} ;
         P01NK3_A2557dcaedtavencimento = new DateTime[] {DateTime.MinValue} ;
         P01NK3_A2555dcaeruc = new string[] {""} ;
         P01NK3_A2590dcaetipocfe = new short[1] ;
         P01NK3_A2591dcaedtaenvmaillimite = new DateTime[] {DateTime.MinValue} ;
         P01NK3_n2591dcaedtaenvmaillimite = new bool[] {false} ;
         P01NK3_A2644dcaeespecial = new string[] {""} ;
         P01NK3_n2644dcaeespecial = new bool[] {false} ;
         P01NK3_A2645dcaetipocaeespecial = new short[1] ;
         P01NK3_n2645dcaetipocaeespecial = new bool[] {false} ;
         P01NK3_A2556dcaeseq = new long[1] ;
         A2591dcaedtaenvmaillimite = DateTime.MinValue;
         AV13Item = new SdtDashCaes_DashCaesItem(context);
         AV20EmpRazSocial = "";
         P01NK4_A2557dcaedtavencimento = new DateTime[] {DateTime.MinValue} ;
         P01NK4_A2556dcaeseq = new long[1] ;
         P01NK4_A2645dcaetipocaeespecial = new short[1] ;
         P01NK4_n2645dcaetipocaeespecial = new bool[] {false} ;
         P01NK4_A2644dcaeespecial = new string[] {""} ;
         P01NK4_n2644dcaeespecial = new bool[] {false} ;
         P01NK4_A2590dcaetipocfe = new short[1] ;
         P01NK4_A2555dcaeruc = new string[] {""} ;
         P01NK5_A2564dempruc = new string[] {""} ;
         P01NK5_A2577demprazsocial = new string[] {""} ;
         A2564dempruc = "";
         A2577demprazsocial = "";
         P01NK6_A2640demplimitecae = new int[1] ;
         P01NK6_n2640demplimitecae = new bool[] {false} ;
         P01NK6_A2639dempcasaprincipal = new string[] {""} ;
         P01NK6_n2639dempcasaprincipal = new bool[] {false} ;
         P01NK6_A2564dempruc = new string[] {""} ;
         P01NK6_A2559dempcodigo = new long[1] ;
         A2639dempcasaprincipal = "";
         P01NK7_A2638demplimcaevalor = new int[1] ;
         P01NK7_n2638demplimcaevalor = new bool[] {false} ;
         P01NK7_A2631demplimcaetipocfe = new short[1] ;
         P01NK7_A2564dempruc = new string[] {""} ;
         P01NK8_A2638demplimcaevalor = new int[1] ;
         P01NK8_n2638demplimcaevalor = new bool[] {false} ;
         P01NK8_A2564dempruc = new string[] {""} ;
         P01NK8_A2631demplimcaetipocfe = new short[1] ;
         P01NK9_A2639dempcasaprincipal = new string[] {""} ;
         P01NK9_n2639dempcasaprincipal = new bool[] {false} ;
         P01NK9_A2640demplimitecae = new int[1] ;
         P01NK9_n2640demplimitecae = new bool[] {false} ;
         P01NK9_A2559dempcodigo = new long[1] ;
         // The buffer groups are listed in cursor order, so the position of each group must match
         // the index passed to execute, getStatus, readNext and close, from 0 for P01NK2 to 7 for
         // P01NK9.
         pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.dashcalccaes__dashboards(),
            new Object[][] {
                new Object[] {
               P01NK2_A2557dcaedtavencimento, P01NK2_A2555dcaeruc, P01NK2_A2590dcaetipocfe, P01NK2_A2619dcaeqtdnrodisponiveis, P01NK2_n2619dcaeqtdnrodisponiveis, P01NK2_A2644dcaeespecial, P01NK2_n2644dcaeespecial, P01NK2_A2645dcaetipocaeespecial, P01NK2_n2645dcaetipocaeespecial, P01NK2_A2556dcaeseq
               }
               , new Object[] {
               P01NK3_A2619dcaeqtdnrodisponiveis, P01NK3_n2619dcaeqtdnrodisponiveis, P01NK3_A2557dcaedtavencimento, P01NK3_A2555dcaeruc, P01NK3_A2590dcaetipocfe, P01NK3_A2591dcaedtaenvmaillimite, P01NK3_n2591dcaedtaenvmaillimite, P01NK3_A2644dcaeespecial, P01NK3_n2644dcaeespecial, P01NK3_A2645dcaetipocaeespecial,
               P01NK3_n2645dcaetipocaeespecial, P01NK3_A2556dcaeseq
               }
               , new Object[] {
               P01NK4_A2557dcaedtavencimento, P01NK4_A2556dcaeseq, P01NK4_A2645dcaetipocaeespecial, P01NK4_n2645dcaetipocaeespecial, P01NK4_A2644dcaeespecial, P01NK4_n2644dcaeespecial, P01NK4_A2590dcaetipocfe, P01NK4_A2555dcaeruc
               }
               , new Object[] {
               P01NK5_A2564dempruc, P01NK5_A2577demprazsocial
               }
               , new Object[] {
               P01NK6_A2640demplimitecae, P01NK6_n2640demplimitecae, P01NK6_A2639dempcasaprincipal, P01NK6_n2639dempcasaprincipal, P01NK6_A2564dempruc, P01NK6_A2559dempcodigo
               }
               , new Object[] {
               P01NK7_A2638demplimcaevalor, P01NK7_n2638demplimcaevalor, P01NK7_A2631demplimcaetipocfe, P01NK7_A2564dempruc
               }
               , new Object[] {
               P01NK8_A2638demplimcaevalor, P01NK8_n2638demplimcaevalor, P01NK8_A2564dempruc, P01NK8_A2631demplimcaetipocfe
               }
               , new Object[] {
               P01NK9_A2639dempcasaprincipal, P01NK9_n2639dempcasaprincipal, P01NK9_A2640demplimitecae, P01NK9_n2640demplimitecae, P01NK9_A2559dempcodigo
               }
            }
         );
      }

      private short A2590dcaetipocfe ;
      private short A2645dcaetipocaeespecial ;
      private short AV17CAETipoCfe ;
      private short AV33Caetipoespecial ;
      private short A2631demplimcaetipocfe ;
      /// <summary>
      /// Number of eligible rows to skip, taken from the context cursor; it is also the base of the
      /// next cursor.
      /// </summary>
      private int AV24Pular ;
      /// <summary>
      /// Running count of rows that passed the substitute check, compared against AV24Pular to
      /// decide when adding starts.
      /// </summary>
      private int AV25Incluidos ;
      private int A2619dcaeqtdnrodisponiveis ;
      private int AV29CAEDisponiveis ;
      /// <summary>
      /// Query parameter for the non-vencimiento branch, set by S151 before that query opens.
      /// </summary>
      private int AV23LimiteMaximo ;
      /// <summary>
      /// Per-row limit set by S141, compared with the row's available count before S111 is called.
      /// </summary>
      private int AV22LimiteNumeros ;
      private int A2640demplimitecae ;
      private int A2638demplimcaevalor ;
      private long A2556dcaeseq ;
      private long AV18CAESeq ;
      private long A2559dempcodigo ;
      private string A2555dcaeruc ;
      private string AV16CAERuc ;
      private string A2564dempruc ;
      private DateTime GXt_dtime1 ;
      private DateTime AV14hoje ;
      private DateTime AV15umMes ;
      private DateTime A2557dcaedtavencimento ;
      private DateTime AV28CAEVencimento ;
      private DateTime AV30CAEAvisoLimite ;
      private DateTime A2591dcaedtaenvmaillimite ;
      /// <summary>
      /// Set together with AV26isTemMais when the page is full; the cursor loops check it to stop
      /// reading.
      /// </summary>
      private bool AV27isFim ;
      private bool AV8DashContexto_gxTpr_Istodosistema ;
      private bool n2619dcaeqtdnrodisponiveis ;
      private bool n2644dcaeespecial ;
      private bool n2645dcaetipocaeespecial ;
      /// <summary>
      /// Checked after each S routine call; every routine clears it at entry, and when it is true
      /// the caller closes its cursor and runs cleanup before returning.
      /// </summary>
      private bool returnInSub ;
      private bool n2591dcaedtaenvmaillimite ;
      /// <summary>
      /// True only when an eligible row beyond the page limit was seen; it decides whether a
      /// continuation cursor is returned.
      /// </summary>
      private bool AV26isTemMais ;
      /// <summary>
      /// Result of S121 for the current row; S111 reads it right after calling S121.
      /// </summary>
      private bool AV21isTemSubstituto ;
      private bool n2640demplimitecae ;
      private bool n2639dempcasaprincipal ;
      private bool n2638demplimcaevalor ;
      private string AV10DataJson ;
      private string AV11SiguienteCursor ;
      private string A2644dcaeespecial ;
      private string AV31CAEEspecial ;
      private string AV20EmpRazSocial ;
      private string A2577demprazsocial ;
      private string A2639dempcasaprincipal ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtDashContexto AV8DashContexto ;
      private GxSimpleCollection<string> AV9RUCCollection ;
      private GXBaseCollection<SdtDashCaes_DashCaesItem> AV12DashCaes ;
      /// <summary>
      /// Single provider for all eight cursors on the Dashboards store, created by initialize;
      /// cursor indexes 0 to 7 choose which query runs.
      /// </summary>
      private IDataStoreProvider pr_dashboards ;
      /// <summary>
      /// Fetch buffers for cursor 0; the P01NK3 to P01NK9 arrays below play the same role for
      /// cursors 1 to 7.
      /// </summary>
      private DateTime[] P01NK2_A2557dcaedtavencimento ;
      private string[] P01NK2_A2555dcaeruc ;
      private short[] P01NK2_A2590dcaetipocfe ;
      private int[] P01NK2_A2619dcaeqtdnrodisponiveis ;
      private bool[] P01NK2_n2619dcaeqtdnrodisponiveis ;
      private string[] P01NK2_A2644dcaeespecial ;
      private bool[] P01NK2_n2644dcaeespecial ;
      private short[] P01NK2_A2645dcaetipocaeespecial ;
      private bool[] P01NK2_n2645dcaetipocaeespecial ;
      private long[] P01NK2_A2556dcaeseq ;
      private int[] P01NK3_A2619dcaeqtdnrodisponiveis ;
      private bool[] P01NK3_n2619dcaeqtdnrodisponiveis ;
      private DateTime[] P01NK3_A2557dcaedtavencimento ;
      private string[] P01NK3_A2555dcaeruc ;
      private short[] P01NK3_A2590dcaetipocfe ;
      private DateTime[] P01NK3_A2591dcaedtaenvmaillimite ;
      private bool[] P01NK3_n2591dcaedtaenvmaillimite ;
      private string[] P01NK3_A2644dcaeespecial ;
      private bool[] P01NK3_n2644dcaeespecial ;
      private short[] P01NK3_A2645dcaetipocaeespecial ;
      private bool[] P01NK3_n2645dcaetipocaeespecial ;
      private long[] P01NK3_A2556dcaeseq ;
      private SdtDashCaes_DashCaesItem AV13Item ;
      private DateTime[] P01NK4_A2557dcaedtavencimento ;
      private long[] P01NK4_A2556dcaeseq ;
      private short[] P01NK4_A2645dcaetipocaeespecial ;
      private bool[] P01NK4_n2645dcaetipocaeespecial ;
      private string[] P01NK4_A2644dcaeespecial ;
      private bool[] P01NK4_n2644dcaeespecial ;
      private short[] P01NK4_A2590dcaetipocfe ;
      private string[] P01NK4_A2555dcaeruc ;
      private string[] P01NK5_A2564dempruc ;
      private string[] P01NK5_A2577demprazsocial ;
      private int[] P01NK6_A2640demplimitecae ;
      private bool[] P01NK6_n2640demplimitecae ;
      private string[] P01NK6_A2639dempcasaprincipal ;
      private bool[] P01NK6_n2639dempcasaprincipal ;
      private string[] P01NK6_A2564dempruc ;
      private long[] P01NK6_A2559dempcodigo ;
      private int[] P01NK7_A2638demplimcaevalor ;
      private bool[] P01NK7_n2638demplimcaevalor ;
      private short[] P01NK7_A2631demplimcaetipocfe ;
      private string[] P01NK7_A2564dempruc ;
      private int[] P01NK8_A2638demplimcaevalor ;
      private bool[] P01NK8_n2638demplimcaevalor ;
      private string[] P01NK8_A2564dempruc ;
      private short[] P01NK8_A2631demplimcaetipocfe ;
      private string[] P01NK9_A2639dempcasaprincipal ;
      private bool[] P01NK9_n2639dempcasaprincipal ;
      private int[] P01NK9_A2640demplimitecae ;
      private bool[] P01NK9_n2640demplimitecae ;
      private long[] P01NK9_A2559dempcodigo ;
      /// <summary>
      /// Targets for executeUdp's out arguments; aP3_SiguienteCursor receives the cursor that
      /// executeUdp returns as its value instead.
      /// </summary>
      private string aP2_DataJson ;
      private string aP3_SiguienteCursor ;
   }

}
