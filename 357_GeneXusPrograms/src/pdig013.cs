/*
 * Updates the payment data of one stored CFE, found by the company, type, series and number in the
 * SDTDIG013Entrada input, and returns a message string through Retorno. execute stores the input,
 * runs initialize to build the row buffers and the DataStoreProvider, and then runs
 * ExecutePrivate. ExecutePrivate calls S121 ('CHECKLICENCA') inside a try; an exception is logged
 * through S111 and its message becomes Retorno via pnuc037. S121 checks the input, reads the CFE
 * row with cursor 0, overwrites its payment form, due date and barcode columns, inserts one
 * TCFE001MeioPag row per input item, and updates TNUC007 and TCFE001. Every path through
 * ExecutePrivate ends in cleanup, which commits and closes the cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pdig013 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores itself. IsMain = true
      /// makes cleanup also close the connections.
      /// </summary>
      public pdig013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and data stores. IsMain = false makes cleanup
      /// leave the connections open for the caller.
      /// </summary>
      public pdig013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the procedure synchronously. Retorno starts as "" and stays "" unless some check or
      /// error writes a message through pnuc037. initialize must run before ExecutePrivate because
      /// S121 uses pr_default and the cursor buffers that initialize creates.
      /// </summary>
      public void execute( SdtSDTDIG013Entrada aP0_SDTDIG013Entrada ,
                           out string aP1_Retorno )
      {
         this.AV8SDTDIG013Entrada = aP0_SDTDIG013Entrada;
         this.AV9Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP1_Retorno=this.AV9Retorno;
      }

      /// <summary>
      /// Calls execute with the aP1_Retorno field as the out target and returns the same AV9Retorno
      /// value.
      /// </summary>
      public string executeUdp( SdtSDTDIG013Entrada aP0_SDTDIG013Entrada )
      {
         execute(aP0_SDTDIG013Entrada, out aP1_Retorno);
         return AV9Retorno ;
      }

      /// <summary>
      /// Stores the input and clears Retorno, then hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The value copied out is whatever AV9Retorno holds
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTDIG013Entrada aP0_SDTDIG013Entrada ,
                                 out string aP1_Retorno )
      {
         this.AV8SDTDIG013Entrada = aP0_SDTDIG013Entrada;
         this.AV9Retorno = "" ;
         SubmitImpl();
         aP1_Retorno=this.AV9Retorno;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc041 runs before the try block, so an exception it throws is not logged or turned
         // into Retorno here.
         new pnuc041(context ).execute(  );
         try
         {
            // Any exception raised from here on, including one from S121's database calls, lands
            // in the catch block. Reading AV18EmpCodigo first lets S111 log the company code even
            // when the failure happens later.
            AV18EmpCodigo = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo;
            /* Execute user subroutine: 'CHECKLICENCA' */
            S121 ();
            // returnInSub is true only when S121 rejects more than 40 payment items. The
            // forma-de-pago rejection returns without setting it, but both paths reach cleanup
            // with the message already in Retorno.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // The exception message is both the text written to the log and the text returned to
            // the caller.
            AV10ErrorDsc = e.Message;
            /* Execute user subroutine: 'LOG' */
            S111 ();
            // S111 always sets returnInSub to false, so this exit is never taken after logging and
            // the error message below is always built.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            GXt_char1 = AV9Retorno;
            // Uses the same call shape as the validation failures in S121: message, 3, "" in,
            // formatted Retorno out through the GXt_char1 temporary.
            new pnuc037(context ).execute(  AV10ErrorDsc, 3, "", out  GXt_char1) ;
            AV9Retorno = GXt_char1;
         }
         cleanup();
      }

      /// <summary>
      /// 'LOG' subroutine. It sends the company code, CFE type, number and series from the input,
      /// the caught error text and the program name "PDIG013" to plog001, along with the fixed
      /// numeric arguments shown.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         new plog001(context ).execute(  AV18EmpCodigo,  "",  AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo,  AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero,  AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie,  0,  0,  12,  AV12RetornoValidacao,  AV10ErrorDsc,  AV26Pgmname,  1) ;
      }

      /// <summary>
      /// 'CHECKLICENCA' subroutine, which does all the data work. It validates the input, then
      /// locates the CFE by its four-part key and rewrites its payment data in a fixed order:
      /// cursor 1, the TCFE001MeioPag inserts, the TNUC007 update and the TCFE001 update.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKLICENCA' Routine */
         returnInSub = false;
         AV17CFETipo = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo;
         // A payment form of 0 counts as not informed. The routine stops before any database
         // access, so nothing is written.
         if ( ( 0 == AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento ) )
         {
            GXt_char1 = AV9Retorno;
            new pnuc037(context ).execute(  "Es obligatorio informar la Forma de pago", 3, "", out  GXt_char1) ;
            AV9Retorno = GXt_char1;
            return  ;
         }
         // The limit is inclusive: 40 items pass and 41 are rejected. The check runs before cursor
         // 0 opens, so a rejected input writes nothing.
         if ( AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig015saida.gxTpr_Cfemeiopag.Count > 40 )
         {
            GXt_char1 = AV9Retorno;
            new pnuc037(context ).execute(  "El límite de medios de pago (40) fue traspasado.", 3, "", out  GXt_char1) ;
            AV9Retorno = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
         // Found flag: it stays 0 unless cursor 0 yields a row, and it decides the not-found
         // message after the loop.
         AV27GXLvl62 = 0;
         /* Using cursor P006Z2 */
         pr_default.execute(0, new Object[] {AV18EmpCodigo, AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
         // Status 101 means cursor 0 has no more rows. The break at the end of the body means at
         // most one matching row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-element P006Z2_ buffers into the A* working
            // fields. Columns that the code below does not overwrite are written back with these
            // fetched values.
            A28CFENumero = P006Z2_A28CFENumero[0];
            A27CFESerie = P006Z2_A27CFESerie[0];
            A26CFEtipo = P006Z2_A26CFEtipo[0];
            A1EmpCodigo = P006Z2_A1EmpCodigo[0];
            A36CFEFmaPagamento = P006Z2_A36CFEFmaPagamento[0];
            A37CFEDtaVencimento = P006Z2_A37CFEDtaVencimento[0];
            A1209CFECodBarCasa = P006Z2_A1209CFECodBarCasa[0];
            n1209CFECodBarCasa = P006Z2_n1209CFECodBarCasa[0];
            A1212CFECodBarCodEmpresa = P006Z2_A1212CFECodBarCodEmpresa[0];
            n1212CFECodBarCodEmpresa = P006Z2_n1212CFECodBarCodEmpresa[0];
            A1213CFECodBarNroCliente = P006Z2_A1213CFECodBarNroCliente[0];
            n1213CFECodBarNroCliente = P006Z2_n1213CFECodBarNroCliente[0];
            A1214CFECodBarFchVencimiento = P006Z2_A1214CFECodBarFchVencimiento[0];
            n1214CFECodBarFchVencimiento = P006Z2_n1214CFECodBarFchVencimiento[0];
            A1215CFECodBarMoneda = P006Z2_A1215CFECodBarMoneda[0];
            n1215CFECodBarMoneda = P006Z2_n1215CFECodBarMoneda[0];
            A1217CFECodBarImpTotal = P006Z2_A1217CFECodBarImpTotal[0];
            n1217CFECodBarImpTotal = P006Z2_n1217CFECodBarImpTotal[0];
            A1210CFECodBarTipDocumento = P006Z2_A1210CFECodBarTipDocumento[0];
            n1210CFECodBarTipDocumento = P006Z2_n1210CFECodBarTipDocumento[0];
            A1211CFECodBarNroDocumento = P006Z2_A1211CFECodBarNroDocumento[0];
            n1211CFECodBarNroDocumento = P006Z2_n1211CFECodBarNroDocumento[0];
            A1250EmpUltCodBarCasa = P006Z2_A1250EmpUltCodBarCasa[0];
            n1250EmpUltCodBarCasa = P006Z2_n1250EmpUltCodBarCasa[0];
            A1251EmpUltCodBarCodEmpresa = P006Z2_A1251EmpUltCodBarCodEmpresa[0];
            n1251EmpUltCodBarCodEmpresa = P006Z2_n1251EmpUltCodBarCodEmpresa[0];
            A1216CFECodBarImpMinimo = P006Z2_A1216CFECodBarImpMinimo[0];
            n1216CFECodBarImpMinimo = P006Z2_n1216CFECodBarImpMinimo[0];
            A1218CFECodBarCuenta = P006Z2_A1218CFECodBarCuenta[0];
            n1218CFECodBarCuenta = P006Z2_n1218CFECodBarCuenta[0];
            A1219CFECodBarMora = P006Z2_A1219CFECodBarMora[0];
            n1219CFECodBarMora = P006Z2_n1219CFECodBarMora[0];
            A1220CFECodBarCuota = P006Z2_A1220CFECodBarCuota[0];
            n1220CFECodBarCuota = P006Z2_n1220CFECodBarCuota[0];
            A2255CFECodBarPagoEletronico = P006Z2_A2255CFECodBarPagoEletronico[0];
            n2255CFECodBarPagoEletronico = P006Z2_n2255CFECodBarPagoEletronico[0];
            A2254CFECodBarImpImponible = P006Z2_A2254CFECodBarImpImponible[0];
            n2254CFECodBarImpImponible = P006Z2_n2254CFECodBarImpImponible[0];
            A1252EmpUltCodBarCuenta = P006Z2_A1252EmpUltCodBarCuenta[0];
            n1252EmpUltCodBarCuenta = P006Z2_n1252EmpUltCodBarCuenta[0];
            A1253EmpUltCodBarMora = P006Z2_A1253EmpUltCodBarMora[0];
            n1253EmpUltCodBarMora = P006Z2_n1253EmpUltCodBarMora[0];
            A1250EmpUltCodBarCasa = P006Z2_A1250EmpUltCodBarCasa[0];
            n1250EmpUltCodBarCasa = P006Z2_n1250EmpUltCodBarCasa[0];
            A1251EmpUltCodBarCodEmpresa = P006Z2_A1251EmpUltCodBarCodEmpresa[0];
            n1251EmpUltCodBarCodEmpresa = P006Z2_n1251EmpUltCodBarCodEmpresa[0];
            A1252EmpUltCodBarCuenta = P006Z2_A1252EmpUltCodBarCuenta[0];
            n1252EmpUltCodBarCuenta = P006Z2_n1252EmpUltCodBarCuenta[0];
            A1253EmpUltCodBarMora = P006Z2_A1253EmpUltCodBarMora[0];
            n1253EmpUltCodBarMora = P006Z2_n1253EmpUltCodBarMora[0];
            AV27GXLvl62 = 1;
            // Payment form and due date always come from the input, whatever the barcode data
            // holds.
            A36CFEFmaPagamento = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento;
            A37CFEDtaVencimento = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfedtavencimento;
            // RTrim makes an all-space house code count as blank, so it takes the else branch that
            // nulls every barcode column.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcasa)) )
            {
               A1209CFECodBarCasa = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcasa;
               n1209CFECodBarCasa = false;
               A1212CFECodBarCodEmpresa = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcodempresa;
               n1212CFECodBarCodEmpresa = false;
               A1213CFECodBarNroCliente = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarnrocliente;
               n1213CFECodBarNroCliente = false;
               A1214CFECodBarFchVencimiento = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarfchvencimiento;
               n1214CFECodBarFchVencimiento = false;
               A1215CFECodBarMoneda = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarmoneda;
               n1215CFECodBarMoneda = false;
               A1217CFECodBarImpTotal = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimptotal;
               n1217CFECodBarImpTotal = false;
               A1210CFECodBarTipDocumento = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbartipdocumento;
               n1210CFECodBarTipDocumento = false;
               // The barcode document number is the CFE number read from the row, not a value from
               // the input.
               A1211CFECodBarNroDocumento = A28CFENumero;
               n1211CFECodBarNroDocumento = false;
               // The company's last-used barcode house and company code copy the values just set.
               // Cursor 3 later writes them to TNUC007.
               A1250EmpUltCodBarCasa = A1209CFECodBarCasa;
               n1250EmpUltCodBarCasa = false;
               A1251EmpUltCodBarCodEmpresa = A1212CFECodBarCodEmpresa;
               n1251EmpUltCodBarCodEmpresa = false;
               // The house code "R" stores a minimum amount and nulls account, late fee and
               // installment. In this case electronic payment, taxable amount and the company's
               // last account and late fee keep their fetched values.
               if ( StringUtil.StrCmp(AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcasa, "R") == 0 )
               {
                  // Each n flag is the null indicator passed with its value to the update cursor.
                  // Setting it false and then true, as below, leaves the column written as null,
                  // with 0 as a placeholder value.
                  A1216CFECodBarImpMinimo = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimpminimo;
                  n1216CFECodBarImpMinimo = false;
                  A1218CFECodBarCuenta = 0;
                  n1218CFECodBarCuenta = false;
                  n1218CFECodBarCuenta = true;
                  A1219CFECodBarMora = 0;
                  n1219CFECodBarMora = false;
                  n1219CFECodBarMora = true;
                  A1220CFECodBarCuota = 0;
                  n1220CFECodBarCuota = false;
                  n1220CFECodBarCuota = true;
               }
               else
               {
                  // For any non-"R" house code, account, late fee, installment, electronic payment
                  // and taxable amount come from the input. Account and late fee are also copied
                  // to the company's last-used values, and the minimum amount is nulled.
                  A1218CFECodBarCuenta = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcuenta;
                  n1218CFECodBarCuenta = false;
                  A1219CFECodBarMora = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarmora;
                  n1219CFECodBarMora = false;
                  A1220CFECodBarCuota = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcuota;
                  n1220CFECodBarCuota = false;
                  A2255CFECodBarPagoEletronico = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarpagoeletronico;
                  n2255CFECodBarPagoEletronico = false;
                  A2254CFECodBarImpImponible = AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimpimponible;
                  n2254CFECodBarImpImponible = false;
                  A1252EmpUltCodBarCuenta = A1218CFECodBarCuenta;
                  n1252EmpUltCodBarCuenta = false;
                  A1253EmpUltCodBarMora = A1219CFECodBarMora;
                  n1253EmpUltCodBarMora = false;
                  A1216CFECodBarImpMinimo = 0;
                  n1216CFECodBarImpMinimo = false;
                  n1216CFECodBarImpMinimo = true;
               }
            }
            else
            {
               // With no barcode house, every CFE barcode column is written as null. The company's
               // last-used barcode fields are not touched here, so cursor 3 writes back the values
               // fetched for them.
               A1209CFECodBarCasa = "";
               n1209CFECodBarCasa = false;
               n1209CFECodBarCasa = true;
               A1212CFECodBarCodEmpresa = "";
               n1212CFECodBarCodEmpresa = false;
               n1212CFECodBarCodEmpresa = true;
               A1213CFECodBarNroCliente = 0;
               n1213CFECodBarNroCliente = false;
               n1213CFECodBarNroCliente = true;
               A1214CFECodBarFchVencimiento = DateTime.MinValue;
               n1214CFECodBarFchVencimiento = false;
               n1214CFECodBarFchVencimiento = true;
               A1215CFECodBarMoneda = 0;
               n1215CFECodBarMoneda = false;
               n1215CFECodBarMoneda = true;
               A1217CFECodBarImpTotal = 0;
               n1217CFECodBarImpTotal = false;
               n1217CFECodBarImpTotal = true;
               A1210CFECodBarTipDocumento = 0;
               n1210CFECodBarTipDocumento = false;
               n1210CFECodBarTipDocumento = true;
               A1211CFECodBarNroDocumento = 0;
               n1211CFECodBarNroDocumento = false;
               n1211CFECodBarNroDocumento = true;
               A1218CFECodBarCuenta = 0;
               n1218CFECodBarCuenta = false;
               n1218CFECodBarCuenta = true;
               A1219CFECodBarMora = 0;
               n1219CFECodBarMora = false;
               n1219CFECodBarMora = true;
               A1220CFECodBarCuota = 0;
               n1220CFECodBarCuota = false;
               n1220CFECodBarCuota = true;
               A1216CFECodBarImpMinimo = 0;
               n1216CFECodBarImpMinimo = false;
               n1216CFECodBarImpMinimo = true;
               A2255CFECodBarPagoEletronico = "";
               n2255CFECodBarPagoEletronico = false;
               n2255CFECodBarPagoEletronico = true;
               A2254CFECodBarImpImponible = 0;
               n2254CFECodBarImpImponible = false;
               n2254CFECodBarImpImponible = true;
            }
            /* Using cursor P006Z3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
            // The sequence restarts at 0 for each CFE. With three input items, the inserted rows
            // get Seq, Ordem and Codigo 1, 2 and 3, with description and value taken from the
            // matching item.
            AV15CFEMeioPagSeq = 0;
            AV29GXV1 = 1;
            // AV29GXV1 is a 1-based index because Item() is called with positions 1 to Count. An
            // empty collection inserts no rows but still lets both updates run.
            while ( AV29GXV1 <= AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig015saida.gxTpr_Cfemeiopag.Count )
            {
               AV16MeiosPagamento = ((SdtSDTDIG015Saida_CFEMeioPagItem)AV8SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig015saida.gxTpr_Cfemeiopag.Item(AV29GXV1));
               AV15CFEMeioPagSeq = (short)(AV15CFEMeioPagSeq+1);
               A117CFEMeioPagSeq = AV15CFEMeioPagSeq;
               A120CFEMeioPagOrdem = AV15CFEMeioPagSeq;
               A118CFEMeioPagCodigo = AV15CFEMeioPagSeq;
               A119CFEMeioPagDescricao = AV16MeiosPagamento.gxTpr_Cfemeiopagdescricao;
               A121CFEMeioPagValor = AV16MeiosPagamento.gxTpr_Cfemeiopagvalor;
               /*
                  INSERT RECORD ON TABLE TCFE001MeioPag

               */
               /* Using cursor P006Z4 */
               pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
               // A status of 1 after the insert sets Gx_err and the GXM_noupdate message on the
               // context only. The loop goes on to the next item, and Retorno is not changed.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV29GXV1 = (int)(AV29GXV1+1);
            }
            /*
               UPDATE TABLE [TNUC007]

            */
            /* Using cursor P006Z5 */
            pr_default.execute(3, new Object[] {n1250EmpUltCodBarCasa, A1250EmpUltCodBarCasa, n1251EmpUltCodBarCodEmpresa, A1251EmpUltCodBarCodEmpresa, n1252EmpUltCodBarCuenta, A1252EmpUltCodBarCuenta, n1253EmpUltCodBarMora, A1253EmpUltCodBarMora, A1EmpCodigo});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007");
            /*
               UPDATE TABLE [TCFE001]

            */
            /* Using cursor P006Z6 */
            pr_default.execute(4, new Object[] {A36CFEFmaPagamento, A37CFEDtaVencimento, n1209CFECodBarCasa, A1209CFECodBarCasa, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1218CFECodBarCuenta, A1218CFECodBarCuenta, n1219CFECodBarMora, A1219CFECodBarMora, n1220CFECodBarCuota, A1220CFECodBarCuota, n2255CFECodBarPagoEletronico, A2255CFECodBarPagoEletronico, n2254CFECodBarImpImponible, A2254CFECodBarImpImponible, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            break;
         }
         // Cursor 0 is closed both after the break and when no row was found.
         pr_default.close(0);
         // Reached with the flag at 0 only when cursor 0 returned no row. In that case no insert
         // or update ran.
         if ( AV27GXLvl62 == 0 )
         {
            GXt_char1 = AV9Retorno;
            new pnuc037(context ).execute(  "El CFE en digitación no fue encontrado en el banco de datos.", 3, "", out  GXt_char1) ;
            AV9Retorno = GXt_char1;
         }
      }

      public override void cleanup( )
      {
         // Runs on every exit from ExecutePrivate, so the commit also happens after a validation
         // failure or an exception. It is followed by closing the cursors and, for a standalone
         // run, the connections.
         context.CommitDataStores( "pdig013", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets string and date fields to empty or MinValue defaults and allocates the one-element
      /// buffers that cursor 0 fills on each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV9Retorno = "";
         AV10ErrorDsc = "";
         AV26Pgmname = "";
         P006Z2_A28CFENumero = new int[1] ;
         P006Z2_A27CFESerie = new string[] {""} ;
         P006Z2_A26CFEtipo = new short[1] ;
         P006Z2_A1EmpCodigo = new long[1] ;
         P006Z2_A36CFEFmaPagamento = new short[1] ;
         P006Z2_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P006Z2_A1209CFECodBarCasa = new string[] {""} ;
         P006Z2_n1209CFECodBarCasa = new bool[] {false} ;
         P006Z2_A1212CFECodBarCodEmpresa = new string[] {""} ;
         P006Z2_n1212CFECodBarCodEmpresa = new bool[] {false} ;
         P006Z2_A1213CFECodBarNroCliente = new int[1] ;
         P006Z2_n1213CFECodBarNroCliente = new bool[] {false} ;
         P006Z2_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P006Z2_n1214CFECodBarFchVencimiento = new bool[] {false} ;
         P006Z2_A1215CFECodBarMoneda = new short[1] ;
         P006Z2_n1215CFECodBarMoneda = new bool[] {false} ;
         P006Z2_A1217CFECodBarImpTotal = new decimal[1] ;
         P006Z2_n1217CFECodBarImpTotal = new bool[] {false} ;
         P006Z2_A1210CFECodBarTipDocumento = new short[1] ;
         P006Z2_n1210CFECodBarTipDocumento = new bool[] {false} ;
         P006Z2_A1211CFECodBarNroDocumento = new int[1] ;
         P006Z2_n1211CFECodBarNroDocumento = new bool[] {false} ;
         P006Z2_A1250EmpUltCodBarCasa = new string[] {""} ;
         P006Z2_n1250EmpUltCodBarCasa = new bool[] {false} ;
         P006Z2_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
         P006Z2_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
         P006Z2_A1216CFECodBarImpMinimo = new decimal[1] ;
         P006Z2_n1216CFECodBarImpMinimo = new bool[] {false} ;
         P006Z2_A1218CFECodBarCuenta = new int[1] ;
         P006Z2_n1218CFECodBarCuenta = new bool[] {false} ;
         P006Z2_A1219CFECodBarMora = new short[1] ;
         P006Z2_n1219CFECodBarMora = new bool[] {false} ;
         P006Z2_A1220CFECodBarCuota = new short[1] ;
         P006Z2_n1220CFECodBarCuota = new bool[] {false} ;
         P006Z2_A2255CFECodBarPagoEletronico = new string[] {""} ;
         P006Z2_n2255CFECodBarPagoEletronico = new bool[] {false} ;
         P006Z2_A2254CFECodBarImpImponible = new decimal[1] ;
         P006Z2_n2254CFECodBarImpImponible = new bool[] {false} ;
         P006Z2_A1252EmpUltCodBarCuenta = new int[1] ;
         P006Z2_n1252EmpUltCodBarCuenta = new bool[] {false} ;
         P006Z2_A1253EmpUltCodBarMora = new short[1] ;
         P006Z2_n1253EmpUltCodBarMora = new bool[] {false} ;
         A27CFESerie = "";
         A37CFEDtaVencimento = DateTime.MinValue;
         A1209CFECodBarCasa = "";
         A1212CFECodBarCodEmpresa = "";
         A1214CFECodBarFchVencimiento = DateTime.MinValue;
         A1250EmpUltCodBarCasa = "";
         A1251EmpUltCodBarCodEmpresa = "";
         A2255CFECodBarPagoEletronico = "";
         AV16MeiosPagamento = new SdtSDTDIG015Saida_CFEMeioPagItem(context);
         A119CFEMeioPagDescricao = "";
         Gx_emsg = "";
         GXt_char1 = "";
         // The buffer list for cursor 0 is positional: its order is the order in which the
         // provider fills the columns. Cursors 1 to 4 return no columns and get empty arrays.
         pr_default = new DataStoreProvider(context, new pdig013__default(),
            new Object[][] {
                new Object[] {
               P006Z2_A28CFENumero, P006Z2_A27CFESerie, P006Z2_A26CFEtipo, P006Z2_A1EmpCodigo, P006Z2_A36CFEFmaPagamento, P006Z2_A37CFEDtaVencimento, P006Z2_A1209CFECodBarCasa, P006Z2_n1209CFECodBarCasa, P006Z2_A1212CFECodBarCodEmpresa, P006Z2_n1212CFECodBarCodEmpresa,
               P006Z2_A1213CFECodBarNroCliente, P006Z2_n1213CFECodBarNroCliente, P006Z2_A1214CFECodBarFchVencimiento, P006Z2_n1214CFECodBarFchVencimiento, P006Z2_A1215CFECodBarMoneda, P006Z2_n1215CFECodBarMoneda, P006Z2_A1217CFECodBarImpTotal, P006Z2_n1217CFECodBarImpTotal, P006Z2_A1210CFECodBarTipDocumento, P006Z2_n1210CFECodBarTipDocumento,
               P006Z2_A1211CFECodBarNroDocumento, P006Z2_n1211CFECodBarNroDocumento, P006Z2_A1250EmpUltCodBarCasa, P006Z2_n1250EmpUltCodBarCasa, P006Z2_A1251EmpUltCodBarCodEmpresa, P006Z2_n1251EmpUltCodBarCodEmpresa, P006Z2_A1216CFECodBarImpMinimo, P006Z2_n1216CFECodBarImpMinimo, P006Z2_A1218CFECodBarCuenta, P006Z2_n1218CFECodBarCuenta,
               P006Z2_A1219CFECodBarMora, P006Z2_n1219CFECodBarMora, P006Z2_A1220CFECodBarCuota, P006Z2_n1220CFECodBarCuota, P006Z2_A2255CFECodBarPagoEletronico, P006Z2_n2255CFECodBarPagoEletronico, P006Z2_A2254CFECodBarImpImponible, P006Z2_n2254CFECodBarImpImponible, P006Z2_A1252EmpUltCodBarCuenta, P006Z2_n1252EmpUltCodBarCuenta,
               P006Z2_A1253EmpUltCodBarMora, P006Z2_n1253EmpUltCodBarMora
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This name is what S111 passes to plog001 as the program name.
         AV26Pgmname = "PDIG013";
         /* GeneXus formulas. */
         AV26Pgmname = "PDIG013";
      }

      private short AV12RetornoValidacao ;
      private short AV17CFETipo ;
      /// <summary>
      /// Set to 1 inside the cursor 0 loop when the CFE row exists.
      /// </summary>
      private short AV27GXLvl62 ;
      private short A26CFEtipo ;
      private short A36CFEFmaPagamento ;
      private short A1215CFECodBarMoneda ;
      private short A1210CFECodBarTipDocumento ;
      private short A1219CFECodBarMora ;
      private short A1220CFECodBarCuota ;
      private short A1253EmpUltCodBarMora ;
      /// <summary>
      /// Running payment-item counter. Each inserted row uses it for Seq, Ordem and Codigo.
      /// </summary>
      private short AV15CFEMeioPagSeq ;
      private short A117CFEMeioPagSeq ;
      private short A120CFEMeioPagOrdem ;
      private short A118CFEMeioPagCodigo ;
      private int A28CFENumero ;
      private int A1213CFECodBarNroCliente ;
      private int A1211CFECodBarNroDocumento ;
      private int A1218CFECodBarCuenta ;
      private int A1252EmpUltCodBarCuenta ;
      /// <summary>
      /// 1-based position in the CFEMeioPag collection during the insert loop.
      /// </summary>
      private int AV29GXV1 ;
      private int GX_INS151 ;
      /// <summary>
      /// Company code read from the input before S121 runs, so that S111 can log it even on
      /// failure.
      /// </summary>
      private long AV18EmpCodigo ;
      /// <summary>
      /// Company code of the fetched CFE row. It keys cursor 1, the inserts and both updates.
      /// </summary>
      private long A1EmpCodigo ;
      private decimal A1217CFECodBarImpTotal ;
      private decimal A1216CFECodBarImpMinimo ;
      private decimal A2254CFECodBarImpImponible ;
      private decimal A121CFEMeioPagValor ;
      private string AV26Pgmname ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private DateTime A37CFEDtaVencimento ;
      private DateTime A1214CFECodBarFchVencimiento ;
      /// <summary>
      /// Signals an early exit from a subroutine to ExecutePrivate. Only the over-40-items check in
      /// S121 sets it to true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators for the matching A* columns. They travel with each value into cursors 3
      /// and 4.
      /// </summary>
      private bool n1209CFECodBarCasa ;
      private bool n1212CFECodBarCodEmpresa ;
      private bool n1213CFECodBarNroCliente ;
      private bool n1214CFECodBarFchVencimiento ;
      private bool n1215CFECodBarMoneda ;
      private bool n1217CFECodBarImpTotal ;
      private bool n1210CFECodBarTipDocumento ;
      private bool n1211CFECodBarNroDocumento ;
      private bool n1250EmpUltCodBarCasa ;
      private bool n1251EmpUltCodBarCodEmpresa ;
      private bool n1216CFECodBarImpMinimo ;
      private bool n1218CFECodBarCuenta ;
      private bool n1219CFECodBarMora ;
      private bool n1220CFECodBarCuota ;
      private bool n2255CFECodBarPagoEletronico ;
      private bool n2254CFECodBarImpImponible ;
      private bool n1252EmpUltCodBarCuenta ;
      private bool n1253EmpUltCodBarMora ;
      /// <summary>
      /// Message returned to the caller. It is empty on success, or the text built by pnuc037 on a
      /// validation failure, a missing CFE or an exception.
      /// </summary>
      private string AV9Retorno ;
      private string AV10ErrorDsc ;
      private string A27CFESerie ;
      private string A1209CFECodBarCasa ;
      private string A1212CFECodBarCodEmpresa ;
      private string A1250EmpUltCodBarCasa ;
      private string A1251EmpUltCodBarCodEmpresa ;
      private string A2255CFECodBarPagoEletronico ;
      private string A119CFEMeioPagDescricao ;
      private string aP1_Retorno ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider over the "Default" store that runs cursors 0 to 4 and is committed in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers, with null indicators alongside, that cursor 0 writes the
      /// current row into. They are read only at index 0.
      /// </summary>
      private int[] P006Z2_A28CFENumero ;
      private string[] P006Z2_A27CFESerie ;
      private short[] P006Z2_A26CFEtipo ;
      private long[] P006Z2_A1EmpCodigo ;
      private short[] P006Z2_A36CFEFmaPagamento ;
      private DateTime[] P006Z2_A37CFEDtaVencimento ;
      private string[] P006Z2_A1209CFECodBarCasa ;
      private bool[] P006Z2_n1209CFECodBarCasa ;
      private string[] P006Z2_A1212CFECodBarCodEmpresa ;
      private bool[] P006Z2_n1212CFECodBarCodEmpresa ;
      private int[] P006Z2_A1213CFECodBarNroCliente ;
      private bool[] P006Z2_n1213CFECodBarNroCliente ;
      private DateTime[] P006Z2_A1214CFECodBarFchVencimiento ;
      private bool[] P006Z2_n1214CFECodBarFchVencimiento ;
      private short[] P006Z2_A1215CFECodBarMoneda ;
      private bool[] P006Z2_n1215CFECodBarMoneda ;
      private decimal[] P006Z2_A1217CFECodBarImpTotal ;
      private bool[] P006Z2_n1217CFECodBarImpTotal ;
      private short[] P006Z2_A1210CFECodBarTipDocumento ;
      private bool[] P006Z2_n1210CFECodBarTipDocumento ;
      private int[] P006Z2_A1211CFECodBarNroDocumento ;
      private bool[] P006Z2_n1211CFECodBarNroDocumento ;
      private string[] P006Z2_A1250EmpUltCodBarCasa ;
      private bool[] P006Z2_n1250EmpUltCodBarCasa ;
      private string[] P006Z2_A1251EmpUltCodBarCodEmpresa ;
      private bool[] P006Z2_n1251EmpUltCodBarCodEmpresa ;
      private decimal[] P006Z2_A1216CFECodBarImpMinimo ;
      private bool[] P006Z2_n1216CFECodBarImpMinimo ;
      private int[] P006Z2_A1218CFECodBarCuenta ;
      private bool[] P006Z2_n1218CFECodBarCuenta ;
      private short[] P006Z2_A1219CFECodBarMora ;
      private bool[] P006Z2_n1219CFECodBarMora ;
      private short[] P006Z2_A1220CFECodBarCuota ;
      private bool[] P006Z2_n1220CFECodBarCuota ;
      private string[] P006Z2_A2255CFECodBarPagoEletronico ;
      private bool[] P006Z2_n2255CFECodBarPagoEletronico ;
      private decimal[] P006Z2_A2254CFECodBarImpImponible ;
      private bool[] P006Z2_n2254CFECodBarImpImponible ;
      private int[] P006Z2_A1252EmpUltCodBarCuenta ;
      private bool[] P006Z2_n1252EmpUltCodBarCuenta ;
      private short[] P006Z2_A1253EmpUltCodBarMora ;
      private bool[] P006Z2_n1253EmpUltCodBarMora ;
      /// <summary>
      /// Input structure. Dados carries the payment form, due date and barcode data, the
      /// Sdtdig001saida key and the Sdtdig015saida payment items.
      /// </summary>
      private SdtSDTDIG013Entrada AV8SDTDIG013Entrada ;
      /// <summary>
      /// Current payment item in the insert loop. initialize allocates it, and each iteration
      /// replaces it with the collection entry.
      /// </summary>
      private SdtSDTDIG015Saida_CFEMeioPagItem AV16MeiosPagamento ;
   }

}
