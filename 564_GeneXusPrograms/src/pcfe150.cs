/*
 * Walks the received-receipt items of an SDTACKConsultaCFERecibidos for one company RUC and either
 * updates or inserts the matching TENT001 row. For each item, cursor 0 looks up the stored receipt
 * by company RUC, issuer RUC, type, series and number, and only its first row is used. A found row
 * is always written back through cursor 1, with its status changed only when the envelope and
 * answer allow it. A missing row goes to S111, which fills every column from the item and inserts
 * it through cursor 2. Nothing is committed until cleanup, which commits once for the whole
 * answer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The tax office's answer about a company's received receipts applied to TENT001 (pcfe135 hands it
   /// over after pcfe134's query). It stands in no part; its statements do (035's pcfe150__default), and
   /// 472's pcfe135, an older build that does the same work inline over the same statements, shows it: a
   /// receipt already stored whose envelope is accepted ("AS") takes status 5 when the office accepted it
   /// ("AE") and 6 when it rejected it ("BE", "CE"); one not stored is inserted with envelope "NR",
   /// answer 3 and status 5, with the issuer's name from TNUC016.
   /// </summary>
   public class pcfe150 : GXProcedure
   {
      /// <summary>
      /// The standalone entry point: it creates its own context, so cleanup also closes the
      /// connections.
      /// </summary>
      public pcfe150( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. cleanup still commits, but it leaves the connections open.
      /// </summary>
      public pcfe150( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRUC ,
                           SdtSDTACKConsultaCFERecibidos aP1_SDTACKConsultaCFERecibidos )
      {
         this.AV9EmpRUC = aP0_EmpRUC;
         this.AV10SDTACKConsultaCFERecibidos = aP1_SDTACKConsultaCFERecibidos;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Items are 1-based. An empty collection skips the loop, so only cleanup's commit runs.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Count )
         {
            AV8DatosCFE = ((SdtSDTACKConsultaCFERecibidos_DatosCFE)AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Item(AV14GXV1));
            // Records whether cursor 0 found a row and is reset for each item, so each item
            // chooses update or insert on its own. Cursor 0 binds company RUC, issuer RUC, CFE
            // type, series and number, in that order.
            AV15GXLvl10 = 0;
            /* Using cursor P00YW2 */
            pr_default.execute(0, new Object[] {AV9EmpRUC, AV8DatosCFE.gxTpr_Rucemisor, AV8DatosCFE.gxTpr_Tipocfe, AV8DatosCFE.gxTpr_Serie, AV8DatosCFE.gxTpr_Nro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286EntNumero = P00YW2_A286EntNumero[0];
               A285EntSerie = P00YW2_A285EntSerie[0];
               A284EntTipo = P00YW2_A284EntTipo[0];
               A282EntRutEmi = P00YW2_A282EntRutEmi[0];
               A156EmpRuc = P00YW2_A156EmpRuc[0];
               A906EntEstSobre = P00YW2_A906EntEstSobre[0];
               A1088EntEstado = P00YW2_A1088EntEstado[0];
               n1088EntEstado = P00YW2_n1088EntEstado[0];
               AV15GXLvl10 = 1;
               // Only an envelope in state "AS" lets the answer change the status: "AE" sets 5,
               // and "BE" or "CE" set 6. Any other answer, or any other envelope state, keeps the
               // stored status and its null flag.
               if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
               {
                  if ( StringUtil.StrCmp(AV8DatosCFE.gxTpr_Estado, "AE") == 0 )
                  {
                     A1088EntEstado = 5;
                     n1088EntEstado = false;
                  }
                  else if ( ( StringUtil.StrCmp(AV8DatosCFE.gxTpr_Estado, "BE") == 0 ) || ( StringUtil.StrCmp(AV8DatosCFE.gxTpr_Estado, "CE") == 0 ) )
                  {
                     A1088EntEstado = 6;
                     n1088EntEstado = false;
                  }
               }
               /* Using cursor P00YW3 */
               pr_default.execute(1, new Object[] {n1088EntEstado, A1088EntEstado, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
               // Cursor 1, executed just above with the status and its null flag followed by the
               // five key columns, writes back every found row even when the status did not
               // change. SetUpdated then marks TENT001 as changed for the smart cache.
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TENT001");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A zero flag means no stored receipt matched, so the item is inserted.
            if ( AV15GXLvl10 == 0 )
            {
               /* Execute user subroutine: 'INSERE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Relies on ExecutePrivate having set AV8DatosCFE and AV9EmpRUC for the current item. The
      /// import time comes from pnuc140 through the GXt_dtime1 temporary.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE' Routine */
         returnInSub = false;
         GXt_dtime1 = AV11EntDtaHraImportacao;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV11EntDtaHraImportacao = GXt_dtime1;
         AV12EntRutEmi = AV8DatosCFE.gxTpr_Rucemisor;
         // Stays blank unless cursor 3 returns a row for the issuer RUC; in that case the first
         // row's business name is used.
         AV13RecRazSocial = "";
         /* Using cursor P00YW5 */
         pr_default.execute(3, new Object[] {AV12EntRutEmi});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A258RecRUC = P00YW5_A258RecRUC[0];
            A973RecRazSocial = P00YW5_A973RecRazSocial[0];
            n973RecRazSocial = P00YW5_n973RecRazSocial[0];
            A257RecCodigo = P00YW5_A257RecCodigo[0];
            AV13RecRazSocial = A973RecRazSocial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         A156EmpRuc = AV9EmpRUC;
         A282EntRutEmi = AV12EntRutEmi;
         A284EntTipo = AV8DatosCFE.gxTpr_Tipocfe;
         A285EntSerie = AV8DatosCFE.gxTpr_Serie;
         A286EntNumero = AV8DatosCFE.gxTpr_Nro;
         A906EntEstSobre = "NR";
         // ResetTime keeps only the date part of the item's timestamp for the issue date.
         A289EntFchEmis = DateTimeUtil.ResetTime( AV8DatosCFE.gxTpr_Fechahora);
         A315EntTotTipMoneda = AV8DatosCFE.gxTpr_Moneda;
         A321EntTotMntNetoIVATasaBasica = AV8DatosCFE.gxTpr_Totalneto;
         A326EntTotMntIVATasaBasica = AV8DatosCFE.gxTpr_Totaliva;
         A328EntTotMntTotal = AV8DatosCFE.gxTpr_Montototal;
         A329EntTotMntTotRetenido = AV8DatosCFE.gxTpr_Totalretenido;
         // Every inserted row gets the same fixed values: answer 3, status 5, fiscal credit 0,
         // encryption flag "N" and third-party mark false. Each has its null flag cleared, so the
         // value is stored rather than null.
         A932EntEstRespuesta = 3;
         n932EntEstRespuesta = false;
         A1355EntDtaHraImportacao = AV11EntDtaHraImportacao;
         n1355EntDtaHraImportacao = false;
         A296EntEmiRazSocial = AV13RecRazSocial;
         A1088EntEstado = 5;
         n1088EntEstado = false;
         A1196EntTotMntCreditoFiscal = 0;
         A1120EntMndEncriptar = "N";
         n1120EntMndEncriptar = false;
         A1530ENTMrcTerceiros = false;
         n1530ENTMrcTerceiros = false;
         /* Using cursor P00YW4 */
         pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, n932EntEstRespuesta, A932EntEstRespuesta, A906EntEstSobre, n1088EntEstado, A1088EntEstado, A289EntFchEmis, A296EntEmiRazSocial, A315EntTotTipMoneda, A321EntTotMntNetoIVATasaBasica, A326EntTotMntIVATasaBasica, A328EntTotMntTotal, A329EntTotMntTotRetenido, A1196EntTotMntCreditoFiscal, n1120EntMndEncriptar, A1120EntMndEncriptar, n1355EntDtaHraImportacao, A1355EntDtaHraImportacao, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros});
         // The insert through cursor 2, executed just above, takes its arguments in the cursor's
         // parameter order, with each nullable value preceded by its null flag. Adding a column
         // means changing that list and the statement together.
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("TENT001");
         // An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any other
         // status clears both. The next inserted item overwrites this, so only the last insert's
         // outcome remains in context.Gx_err.
         if ( (pr_default.getStatus(2) == 1) )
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

      /// <summary>
      /// Commits all updates and inserts of the run in one call, closes the cursors, and closes the
      /// connections only for a standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe150", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Cursors 1 and 2 write rows and read none, so their buffer lists are empty. The arrays of
      /// cursors 0 and 3 are listed in the order their results fill them.
      /// </summary>
      public override void initialize( )
      {
         AV8DatosCFE = new SdtSDTACKConsultaCFERecibidos_DatosCFE(context);
         P00YW2_A286EntNumero = new int[1] ;
         P00YW2_A285EntSerie = new string[] {""} ;
         P00YW2_A284EntTipo = new short[1] ;
         P00YW2_A282EntRutEmi = new string[] {""} ;
         P00YW2_A156EmpRuc = new string[] {""} ;
         P00YW2_A906EntEstSobre = new string[] {""} ;
         P00YW2_A1088EntEstado = new short[1] ;
         P00YW2_n1088EntEstado = new bool[] {false} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A156EmpRuc = "";
         A906EntEstSobre = "";
         AV11EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12EntRutEmi = "";
         P00YW5_A258RecRUC = new string[] {""} ;
         P00YW5_A973RecRazSocial = new string[] {""} ;
         P00YW5_n973RecRazSocial = new bool[] {false} ;
         P00YW5_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A973RecRazSocial = "";
         AV13RecRazSocial = "";
         A289EntFchEmis = DateTime.MinValue;
         A315EntTotTipMoneda = "";
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         A296EntEmiRazSocial = "";
         A1120EntMndEncriptar = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pcfe150__default(),
            new Object[][] {
                new Object[] {
               P00YW2_A286EntNumero, P00YW2_A285EntSerie, P00YW2_A284EntTipo, P00YW2_A282EntRutEmi, P00YW2_A156EmpRuc, P00YW2_A906EntEstSobre, P00YW2_A1088EntEstado, P00YW2_n1088EntEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YW5_A258RecRUC, P00YW5_A973RecRazSocial, P00YW5_n973RecRazSocial, P00YW5_A257RecCodigo
               }
            }
         );
      }

      private short AV15GXLvl10 ;
      private short A284EntTipo ;
      private short A1088EntEstado ;
      private short A932EntEstRespuesta ;
      private int AV14GXV1 ;
      private int A286EntNumero ;
      private long A257RecCodigo ;
      private decimal A321EntTotMntNetoIVATasaBasica ;
      private decimal A326EntTotMntIVATasaBasica ;
      private decimal A328EntTotMntTotal ;
      private decimal A329EntTotMntTotRetenido ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private string AV9EmpRUC ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string AV12EntRutEmi ;
      private string A258RecRUC ;
      private string Gx_emsg ;
      private string A285EntSerie ;
      private string A906EntEstSobre ;
      private string A973RecRazSocial ;
      private string AV13RecRazSocial ;
      private string A315EntTotTipMoneda ;
      private string A296EntEmiRazSocial ;
      private string A1120EntMndEncriptar ;
      private DateTime AV11EntDtaHraImportacao ;
      private DateTime GXt_dtime1 ;
      private DateTime A289EntFchEmis ;
      private DateTime A1355EntDtaHraImportacao ;
      private bool n1088EntEstado ;
      private bool returnInSub ;
      private bool n973RecRazSocial ;
      private bool n932EntEstRespuesta ;
      private bool n1355EntDtaHraImportacao ;
      private bool n1120EntMndEncriptar ;
      private bool A1530ENTMrcTerceiros ;
      private bool n1530ENTMrcTerceiros ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00YW2_A286EntNumero ;
      private string[] P00YW2_A285EntSerie ;
      private short[] P00YW2_A284EntTipo ;
      private string[] P00YW2_A282EntRutEmi ;
      private string[] P00YW2_A156EmpRuc ;
      private string[] P00YW2_A906EntEstSobre ;
      private short[] P00YW2_A1088EntEstado ;
      private bool[] P00YW2_n1088EntEstado ;
      private string[] P00YW5_A258RecRUC ;
      private string[] P00YW5_A973RecRazSocial ;
      private bool[] P00YW5_n973RecRazSocial ;
      private long[] P00YW5_A257RecCodigo ;
      private SdtSDTACKConsultaCFERecibidos AV10SDTACKConsultaCFERecibidos ;
      private SdtSDTACKConsultaCFERecibidos_DatosCFE AV8DatosCFE ;
   }

}
