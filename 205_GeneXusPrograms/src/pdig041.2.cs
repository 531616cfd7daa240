/*
 * Handles a request to display, insert, update or delete one mandante record of a company, chosen
 * by the Modo text of the input, and fills an output structure with the record, an error code and
 * a message. executePrivate reads the company code, RUC and mandante code from the input and runs
 * S131 to validate insert and update data. It then branches on the mode into cursor work on
 * pr_default, calling S141 to clean text fields, S111 to insert and S121 to report a missing
 * record. AV19ErrorCode, AV10ErrorDsc and the A-prefixed column values are fields shared by these
 * routines, so the order of the calls matters. initialize must run before executePrivate, because
 * it builds the cursor buffers and the data store provider, and executePrivate finishes through
 * cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pdig041 : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so cleanup
   /// will also close the connections.
   /// </summary>
   public pdig041( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Nested entry: shares the caller's context. IsMain stays false, so cleanup commits but leaves
   /// the caller's connections open.
   /// </summary>
   public pdig041( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call. It stores the input, starts a fresh output object, runs initialize before
   /// executePrivate so the cursor buffers and provider exist, then returns the filled output.
   /// </summary>
   public void execute( SdtSDTDIG041Entrada aP0_SDTDIG041Entrada ,
                        out SdtSDTDIG041Saida aP1_SDTDIG041Saida )
   {
      this.AV17SDTDIG041Entrada = aP0_SDTDIG041Entrada;
      this.AV23SDTDIG041Saida = new SdtSDTDIG041Saida(context) ;
      initialize();
      executePrivate();
      aP1_SDTDIG041Saida=this.AV23SDTDIG041Saida;
   }

   /// <summary>
   /// Function-style wrapper over execute. The out value lands in the aP1_SDTDIG041Saida field, and
   /// the same object is returned.
   /// </summary>
   public SdtSDTDIG041Saida executeUdp( SdtSDTDIG041Entrada aP0_SDTDIG041Entrada )
   {
      execute(aP0_SDTDIG041Entrada, out aP1_SDTDIG041Saida);
      return AV23SDTDIG041Saida ;
   }

   /// <summary>
   /// Runs the work on a thread-pool thread using a separate instance. That instance gets its own
   /// copy of the input reference, a new output, submit settings taken from this context, and its
   /// own initialize call before it is queued. PropagateCulture carries the current culture into
   /// the queued callback.
   /// </summary>
   public void executeSubmit( SdtSDTDIG041Entrada aP0_SDTDIG041Entrada ,
                              out SdtSDTDIG041Saida aP1_SDTDIG041Saida )
   {
      pdig041 objpdig041;
      objpdig041 = new pdig041();
      objpdig041.AV17SDTDIG041Entrada = aP0_SDTDIG041Entrada;
      objpdig041.AV23SDTDIG041Saida = new SdtSDTDIG041Saida(context) ;
      objpdig041.context.SetSubmitInitialConfig(context);
      objpdig041.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdig041);
      aP1_SDTDIG041Saida=this.AV23SDTDIG041Saida;
   }

   /// <summary>
   /// Thread-pool callback. It writes any exception to the event log and then rethrows it, so the
   /// failure is not swallowed.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pdig041)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw;
      }
   }

   void executePrivate( )
   {
      try
      {
         // Key values are copied into fields because later cursors and subroutines read them from
         // there. Company code and RUC are echoed into the output whatever the mode.
         AV8EmpCodigo = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Empcodigo;
         AV16EmpRuc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Empruc;
         AV24CadMndCodigo = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Cadmndcodigo;
         AV23SDTDIG041Saida.gxTpr_Empcodigo = AV8EmpCodigo;
         AV23SDTDIG041Saida.gxTpr_Empruc = AV16EmpRuc;
         // S131 validates only the UPD and INS modes. For DSP, DLT and unknown modes it leaves
         // AV19ErrorCode at 0.
         S131 ();
         if (returnInSub) { cleanup(); return; }
         // A nonzero code from validation skips all mode handling and falls to the else branch
         // that reports the error.
         if ( AV19ErrorCode == 0 )
         {
            if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "DSP") == 0 )
            {
               AV22SDTNUC027.gxTpr_Empruc = AV16EmpRuc;
               // Found flag: stays 0 unless cursor 0 returns a row, which decides whether S121
               // reports a missing record.
               AV30GXLvl27 = 0;
               /* Using cursor P00G72 */
               pr_default.execute(0, new Object[] {AV16EmpRuc, AV24CadMndCodigo});
               // Status 101 ends the loop. The unconditional break at its end means only the first
               // row returned is copied into AV22SDTNUC027.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1121CadMndCodigo = P00G72_A1121CadMndCodigo[0];
                  A156EmpRuc = P00G72_A156EmpRuc[0];
                  A1122CadMndRazSocial = P00G72_A1122CadMndRazSocial[0];
                  A1123CadMndTipDoc = P00G72_A1123CadMndTipDoc[0];
                  A1124CadMndTipDocDsc = P00G72_A1124CadMndTipDocDsc[0];
                  n1124CadMndTipDocDsc = P00G72_n1124CadMndTipDocDsc[0];
                  A1125CadMndNroDocumento = P00G72_A1125CadMndNroDocumento[0];
                  A1126CadMndCodPais = P00G72_A1126CadMndCodPais[0];
                  n1126CadMndCodPais = P00G72_n1126CadMndCodPais[0];
                  AV30GXLvl27 = 1;
                  AV22SDTNUC027.gxTpr_Cadmndcodigo = A1121CadMndCodigo;
                  AV22SDTNUC027.gxTpr_Cadmndrazsocial = A1122CadMndRazSocial;
                  AV22SDTNUC027.gxTpr_Cadmndtipdoc = A1123CadMndTipDoc;
                  AV22SDTNUC027.gxTpr_Cadmndtipdocdsc = A1124CadMndTipDocDsc;
                  AV22SDTNUC027.gxTpr_Cadmndnrodocumento = A1125CadMndNroDocumento;
                  AV22SDTNUC027.gxTpr_Cadmndcodpais = A1126CadMndCodPais;
                  if (true) break;
               }
               pr_default.close(0);
               if ( AV30GXLvl27 == 0 )
               {
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Runs even when no row was found. In that case the output carries a structure with
               // only the RUC set, alongside S121's error.
               AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV22SDTNUC027;
            }
            else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 )
            {
               // Text fields are cleaned by S141 before S111 writes them. The output then echoes
               // the input structure, which S111 has updated with the RUC and the newly assigned
               // code.
               S141 ();
               if (returnInSub) { cleanup(); return; }
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027;
               AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante registrado correctamente";
            }
            else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 )
            {
               // Cleaning happens before cursor 1 runs, so the statement receives the cleaned
               // values together with the RUC and mandante code as its last two arguments.
               S141 ();
               if (returnInSub) { cleanup(); return; }
               AV31GXLvl60 = 0;
               /* Using cursor P00G73 */
               pr_default.execute(1, new Object[] {n1126CadMndCodPais, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento, n1124CadMndTipDocDsc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial, AV16EmpRuc, AV24CadMndCodigo});
               // Any status other than 101 after cursor 1 sets the flag. A 101 leaves it at 0, and
               // S121 then reports the mandante as not found.
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV31GXLvl60 = 1;
               }
               pr_default.close(1);
               // Marks TNUC027 as changed in the data store's smart cache after the statement.
               // This happens whether or not a row matched.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
               if ( AV31GXLvl60 == 0 )
               {
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Tests the output's error code, which S121 sets. The success message and echoed
               // data are written only when no not-found error was reported.
               if ( AV23SDTDIG041Saida.gxTpr_Errorcode == 0 )
               {
                  AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027;
                  AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante actualizado correctamente";
               }
            }
            else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "DLT") == 0 )
            {
               // Cursor 2 locates the row by RUC and mandante code. For the first row found,
               // cursor 3 runs with that row's own RUC and code, the cache entry for TNUC027 is
               // marked changed, and the loop breaks.
               AV32GXLvl84 = 0;
               /* Using cursor P00G74 */
               pr_default.execute(2, new Object[] {AV16EmpRuc, AV24CadMndCodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1121CadMndCodigo = P00G74_A1121CadMndCodigo[0];
                  A156EmpRuc = P00G74_A156EmpRuc[0];
                  AV32GXLvl84 = 1;
                  /* Using cursor P00G75 */
                  pr_default.execute(3, new Object[] {A156EmpRuc, A1121CadMndCodigo});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
                  if (true) break;
               }
               pr_default.close(2);
               if ( AV32GXLvl84 == 0 )
               {
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV23SDTDIG041Saida.gxTpr_Errorcode == 0 )
               {
                  AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante Eliminado correctamente";
               }
            }
            else
            {
               // Unknown mode. The description comes from pcfe025 for code 138, and the mode is
               // appended in quotes; for mode XYZ the text ends with: "XYZ" in quotes after a
               // colon.
               AV19ErrorCode = 138;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
               AV10ErrorDsc = AV10ErrorDsc + ": \"" + AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo + "\"";
               AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
               AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
               // Each error path hands the company code, 12, the error code, the description, the
               // program name and 1 to plog004.
               new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV33Pgmname,  1) ;
            }
         }
         else
         {
            // The output receives the validation description before the client IP is appended, so
            // only the text passed to plog004 contains the IP.
            AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
            AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
            AV10ErrorDsc = AV10ErrorDsc + " IP: " + AV11HTTPRequest.RemoteAddress;
            new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV33Pgmname,  1) ;
         }
      }
      catch ( Exception e )
      {
         // Any exception becomes code 101. The description is pcfe025's text for 101 followed by
         // the exception message in brackets; for example, text T and message M give "T [M]".
         AV10ErrorDsc = e.Message;
         AV19ErrorCode = 101;
         GXt_char1 = AV10ErrorDsc;
         new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
         AV10ErrorDsc = GXt_char1 + " [" + AV10ErrorDsc + "]";
         AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
         AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
         new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV33Pgmname,  1) ;
      }
      // Also reached after the catch block, so commits and connection handling run on both the
      // success and failure paths.
      cleanup();
   }

   /// <summary>
   /// Insert routine. pnuc095 is called with the table name TNUC027 and the RUC, and its output
   /// replaces AV24CadMndCodigo, so any code sent by the caller is not used for the new row.
   /// </summary>
   protected void S111( )
   {
      /* 'INSERT MANDANTE' Routine */
      GXt_int2 = AV24CadMndCodigo;
      new pnuc095(context ).execute(  "TNUC027",  AV16EmpRuc, out  GXt_int2) ;
      AV24CadMndCodigo = GXt_int2;
      /* Using cursor P00G76 */
      A156EmpRuc = AV16EmpRuc;
      A1121CadMndCodigo = AV24CadMndCodigo;
      // The column fields are loaded from the input structure. The null flags are cleared so that
      // type description and country code are stored as values.
      A1122CadMndRazSocial = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial;
      A1123CadMndTipDoc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc;
      A1124CadMndTipDocDsc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc;
      n1124CadMndTipDocDsc = false;
      A1125CadMndNroDocumento = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento;
      A1126CadMndCodPais = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais;
      n1126CadMndCodPais = false;
      pr_default.execute(4, new Object[] {A156EmpRuc, A1121CadMndCodigo, A1122CadMndRazSocial, A1123CadMndTipDoc, n1124CadMndTipDocDsc, A1124CadMndTipDocDsc, A1125CadMndNroDocumento, n1126CadMndCodPais, A1126CadMndCodPais});
      pr_default.close(4);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
      // Status 1 after the insert sets Gx_err and the GXM_noupdate message, then calls S111 again.
      // That repeat draws a new code from pnuc095 and retries the insert.
      if ( (pr_default.getStatus(4) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         S111 ();
         if (returnInSub) return;
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Writes the RUC and the assigned code back into the input structure. The INS branch then
      // copies that structure to the output.
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Empruc = AV16EmpRuc;
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodigo = AV24CadMndCodigo;
   }

   /// <summary>
   /// Not-found report: sets code 901, fills %1 with the mandante code formatted by StringUtil.Str
   /// at width 10 with no decimals, copies code and text to the output and logs them.
   /// </summary>
   protected void S121( )
   {
      /* 'ERROR' Routine */
      AV19ErrorCode = 901;
      AV10ErrorDsc = "Mandante del codigo %1 no encontrado";
      AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, StringUtil.Str( (decimal)(AV24CadMndCodigo), 10, 0), "", "", "", "", "", "", "", "");
      AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
      AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
      new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV33Pgmname,  1) ;
   }

   /// <summary>
   /// Validation runs only for UPD and INS. Checks run in order and each one is skipped once a code
   /// is set, so only the first failure is kept: blank name 633, document type 0 gives 629, blank
   /// country 630, blank document number 631.
   /// </summary>
   protected void S131( )
   {
      /* 'CHEKSECURITY' Routine */
      AV19ErrorCode = 0;
      if ( ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 ) )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial)) )
         {
            AV19ErrorCode = 633;
         }
         if ( ( AV19ErrorCode == 0 ) && ( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc == 0 ) )
         {
            AV19ErrorCode = 629;
         }
         if ( ( AV19ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais)) )
         {
            AV19ErrorCode = 630;
         }
         if ( ( AV19ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento)) )
         {
            AV19ErrorCode = 631;
         }
         // Document type 1 skips pnuc102. For any other type, pnuc102 returns a validity flag, a
         // code and a description; a valid document clears both, otherwise its code stands.
         if ( ( AV19ErrorCode == 0 ) && ( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc != 1 ) )
         {
            AV27TipReceptor = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc;
            new pnuc102(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento,  AV27TipReceptor, out  AV26isDocValido, out  AV19ErrorCode, out  AV10ErrorDsc) ;
            if ( AV26isDocValido )
            {
               AV19ErrorCode = 0;
               AV10ErrorDsc = "";
            }
         }
         // Cursor 5 runs only when every earlier check passed. dynParam supplies the mode, the
         // column and input values and their type codes so the provider can shape the statement.
         // Any row returned sets 632 and ends the loop.
         if ( AV19ErrorCode == 0 )
         {
            pr_default.dynParam(5, new Object[]{ new Object[]{
                                                 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo ,
                                                 A1121CadMndCodigo ,
                                                 AV24CadMndCodigo ,
                                                 A1123CadMndTipDoc ,
                                                 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc ,
                                                 A1125CadMndNroDocumento ,
                                                 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento ,
                                                 AV16EmpRuc ,
                                                 A156EmpRuc } ,
                                                 new int[]{
                                                 TypeConstants.STRING, TypeConstants.LONG, TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING
                                                 }
            });
            /* Using cursor P00G77 */
            pr_default.execute(5, new Object[] {AV16EmpRuc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento, AV24CadMndCodigo});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1121CadMndCodigo = P00G77_A1121CadMndCodigo[0];
               A1125CadMndNroDocumento = P00G77_A1125CadMndNroDocumento[0];
               A1123CadMndTipDoc = P00G77_A1123CadMndTipDoc[0];
               A156EmpRuc = P00G77_A156EmpRuc[0];
               AV19ErrorCode = 632;
               if (true) break;
            }
            pr_default.close(5);
         }
         // Whenever a code is set, the description is replaced by pcfe025's text for that code.
         // This also overwrites any description pnuc102 returned.
         if ( AV19ErrorCode != 0 )
         {
            GXt_char1 = AV10ErrorDsc;
            new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
         }
      }
   }

   /// <summary>
   /// Passes country code, document number, name and type description through pnuc399 with the same
   /// flag arguments. Each result replaces the field in the input structure, which later cursors
   /// and the output read.
   /// </summary>
   protected void S141( )
   {
      /* 'LIMPIA' Routine */
      GXt_char1 = "";
      new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais = GXt_char1;
      GXt_char1 = "";
      new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento = GXt_char1;
      GXt_char1 = "";
      new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial = GXt_char1;
      GXt_char1 = "";
      new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
      AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc = GXt_char1;
   }

   /// <summary>
   /// Commits pr_default's work under this program's name, then closes connections only when this
   /// instance created its own context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pdig041",pr_default);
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
   /// The one-element arrays are the buffers that each cursor fills with the current row. They must
   /// exist before pr_default is built, because the provider receives them in cursor index order 0
   /// to 5.
   /// </summary>
   public override void initialize( )
   {
      AV16EmpRuc = "";
      AV22SDTNUC027 = new SdtSDTNUC027(context);
      scmdbuf = "";
      P00G72_A1121CadMndCodigo = new long[1] ;
      P00G72_A156EmpRuc = new string[] {""} ;
      P00G72_A1122CadMndRazSocial = new string[] {""} ;
      P00G72_A1123CadMndTipDoc = new short[1] ;
      P00G72_A1124CadMndTipDocDsc = new string[] {""} ;
      P00G72_n1124CadMndTipDocDsc = new bool[] {false} ;
      P00G72_A1125CadMndNroDocumento = new string[] {""} ;
      P00G72_A1126CadMndCodPais = new string[] {""} ;
      P00G72_n1126CadMndCodPais = new bool[] {false} ;
      A156EmpRuc = "";
      A1122CadMndRazSocial = "";
      A1124CadMndTipDocDsc = "";
      A1125CadMndNroDocumento = "";
      A1126CadMndCodPais = "";
      P00G74_A1121CadMndCodigo = new long[1] ;
      P00G74_A156EmpRuc = new string[] {""} ;
      AV10ErrorDsc = "";
      AV33Pgmname = "";
      AV11HTTPRequest = new GxHttpRequest( context);
      Gx_emsg = "";
      P00G77_A1121CadMndCodigo = new long[1] ;
      P00G77_A1125CadMndNroDocumento = new string[] {""} ;
      P00G77_A1123CadMndTipDoc = new short[1] ;
      P00G77_A156EmpRuc = new string[] {""} ;
      GXt_char1 = "";
      // Cursors 1, 3 and 4 get empty buffer lists because the code reads no columns back from
      // them. Only cursors 0, 2 and 5 return values into the P00G7 arrays.
      pr_default = new DataStoreProvider(context, new pdig041__default(),
         new Object[][] {
             new Object[] {
            P00G72_A1121CadMndCodigo, P00G72_A156EmpRuc, P00G72_A1122CadMndRazSocial, P00G72_A1123CadMndTipDoc, P00G72_A1124CadMndTipDocDsc, P00G72_n1124CadMndTipDocDsc, P00G72_A1125CadMndNroDocumento, P00G72_A1126CadMndCodPais, P00G72_n1126CadMndCodPais
            }
            , new Object[] {
            }
            , new Object[] {
            P00G74_A1121CadMndCodigo, P00G74_A156EmpRuc
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00G77_A1121CadMndCodigo, P00G77_A1125CadMndNroDocumento, P00G77_A1123CadMndTipDoc, P00G77_A156EmpRuc
            }
         }
      );
      // Program name passed to plog004 on every logged error.
      AV33Pgmname = "PDIG041";
      /* GeneXus formulas. */
      AV33Pgmname = "PDIG041";
      context.Gx_err = 0;
   }

   /// <summary>
   /// Result code shared by S131, S121 and executePrivate. Zero means no error, and the mode
   /// branches run only while it stays zero after S131.
   /// </summary>
   private short AV19ErrorCode ;
   /// <summary>
   /// Row-found flags for the display, update and delete branches. Each is reset to 0 before its
   /// cursor runs and set to 1 when a row comes back.
   /// </summary>
   private short AV30GXLvl27 ;
   private short A1123CadMndTipDoc ;
   private short AV31GXLvl60 ;
   private short AV32GXLvl84 ;
   private short AV27TipReceptor ;
   private short AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndtipdoc ;
   private int GX_INS160 ;
   private long AV8EmpCodigo ;
   private long AV24CadMndCodigo ;
   /// <summary>
   /// Column values of the current row. Cursors fill them on display, delete and validation, and
   /// S111 sets them before the insert.
   /// </summary>
   private long A1121CadMndCodigo ;
   private long GXt_int2 ;
   private string AV16EmpRuc ;
   private string scmdbuf ;
   private string A156EmpRuc ;
   private string A1126CadMndCodPais ;
   private string AV33Pgmname ;
   private string Gx_emsg ;
   private string GXt_char1 ;
   /// <summary>
   /// Checked after each subroutine call in executePrivate; when set, cleanup runs and processing
   /// stops.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Null indicators for the type description and country code columns. The display cursor fills
   /// them, S111 clears them, and cursor 1 receives them as parameters.
   /// </summary>
   private bool n1124CadMndTipDocDsc ;
   private bool n1126CadMndCodPais ;
   private bool AV26isDocValido ;
   private string A1122CadMndRazSocial ;
   private string A1124CadMndTipDocDsc ;
   private string A1125CadMndNroDocumento ;
   private string AV10ErrorDsc ;
   private string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Modo ;
   private string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndnrodocumento ;
   /// <summary>
   /// Read only on the validation error path, to append the client's remote address to the logged
   /// text.
   /// </summary>
   private GxHttpRequest AV11HTTPRequest ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00G72_A1121CadMndCodigo ;
   private string[] P00G72_A156EmpRuc ;
   private string[] P00G72_A1122CadMndRazSocial ;
   private short[] P00G72_A1123CadMndTipDoc ;
   private string[] P00G72_A1124CadMndTipDocDsc ;
   private bool[] P00G72_n1124CadMndTipDocDsc ;
   private string[] P00G72_A1125CadMndNroDocumento ;
   private string[] P00G72_A1126CadMndCodPais ;
   private bool[] P00G72_n1126CadMndCodPais ;
   private long[] P00G74_A1121CadMndCodigo ;
   private string[] P00G74_A156EmpRuc ;
   private long[] P00G77_A1121CadMndCodigo ;
   private string[] P00G77_A1125CadMndNroDocumento ;
   private short[] P00G77_A1123CadMndTipDoc ;
   private string[] P00G77_A156EmpRuc ;
   /// <summary>
   /// Holds the out value of executeUdp's call to execute.
   /// </summary>
   private SdtSDTDIG041Saida aP1_SDTDIG041Saida ;
   private SdtSDTDIG041Entrada AV17SDTDIG041Entrada ;
   private SdtSDTNUC027 AV22SDTNUC027 ;
   /// <summary>
   /// Output returned to the caller. The mode branches, S121 and the exception handler all write
   /// its error code and description.
   /// </summary>
   private SdtSDTDIG041Saida AV23SDTDIG041Saida ;
}

}
