/*
 * Groups a batch of CFE items into lots of at most 200 with the same certificate sequence, records
 * each lot and its items in the database, and appends the lot items to the caller's collection.
 * ExecutePrivate walks the input CFEs in order. It skips any CFE already linked to a lot, and any
 * whose file pstor013 does not find, logging an error for each. It calls S111 whenever a new lot
 * is needed. The open lot lives in AV14SDTCFELoteItem and its fill count in AV17MaximoCFELote, and
 * both carry over from one CFE to the next. cleanup commits all inserts together at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public class pcfe012 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. Setting
      /// IsMain to true makes cleanup close the connections this instance opened.
      /// </summary>
      public pcfe012( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and connections. IsMain false leaves
      /// those connections open for the caller after cleanup.
      /// </summary>
      public pcfe012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The caller's collection reference is stored in AV12SDTCFE_Lote, and new lots are appended
      /// to that same object. It is then written back to the ref parameter. initialize must run
      /// before ExecutePrivate because it creates the data store provider and the row buffers.
      /// </summary>
      public void execute( String aP0_EmpFormaEnvio ,
                           long aP1_EmpCodigo ,
                           SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote ,
                           ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote )
      {
         this.AV19EmpFormaEnvio = aP0_EmpFormaEnvio;
         this.A1EmpCodigo = aP1_EmpCodigo;
         this.AV15pSDTCFE_Lote_Lote = aP2_pSDTCFE_Lote_Lote;
         this.AV12SDTCFE_Lote = aP3_SDTCFE_Lote;
         initialize();
         ExecutePrivate();
         aP3_SDTCFE_Lote=this.AV12SDTCFE_Lote;
      }

      /// <summary>
      /// Runs execute and returns the resulting lot collection instead of writing it through a ref
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtSDTCFE_Lote_LoteItem> executeUdp( String aP0_EmpFormaEnvio ,
                                                                   long aP1_EmpCodigo ,
                                                                   SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote )
      {
         execute(aP0_EmpFormaEnvio, aP1_EmpCodigo, aP2_pSDTCFE_Lote_Lote, ref aP3_SDTCFE_Lote);
         return AV12SDTCFE_Lote ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the work is started through SubmitImpl rather than
      /// by calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( String aP0_EmpFormaEnvio ,
                                 long aP1_EmpCodigo ,
                                 SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote ,
                                 ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote )
      {
         this.AV19EmpFormaEnvio = aP0_EmpFormaEnvio;
         this.A1EmpCodigo = aP1_EmpCodigo;
         this.AV15pSDTCFE_Lote_Lote = aP2_pSDTCFE_Lote_Lote;
         this.AV12SDTCFE_Lote = aP3_SDTCFE_Lote;
         SubmitImpl();
         aP3_SDTCFE_Lote=this.AV12SDTCFE_Lote;
      }

      /// <summary>
      /// Processing order matters: lots close in the order CFEs arrive, so the input order decides
      /// which CFEs share a lot.
      /// </summary>
      protected override void ExecutePrivate()
      {
         // Zero means no lot is open, so the first accepted CFE always starts a new lot whatever
         // certificate sequence the empty initial lot item holds.
         AV17MaximoCFELote = 0;
         AV28GXV1 = 1;
         // AV28GXV1 is a 1-based index into the Cfes collection, matching the Item accessor used
         // below.
         while ( AV28GXV1 <= AV15pSDTCFE_Lote_Lote.gxTpr_Cfes.Count )
         {
            AV16SDTCFE_Lote_Lote_CFE = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV15pSDTCFE_Lote_Lote.gxTpr_Cfes.Item(AV28GXV1));
            // Set to 1 when the lookup below returns a row, meaning this CFE is already linked to
            // some lot.
            AV29GXLvl11 = 0;
            /* Using cursor P00192 */
            pr_default.execute(0, new Object[] {A1EmpCodigo, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero});
            // Every existing TCFE002CFEs row with this company, type, series and number logs error
            // 139. readNext advances the cursor until its status becomes 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A143LotCFETipo = P00192_A143LotCFETipo[0];
               A142LotCFESerie = P00192_A142LotCFESerie[0];
               A141LotCFENumero = P00192_A141LotCFENumero[0];
               A133LotCodigo = P00192_A133LotCodigo[0];
               AV29GXLvl11 = 1;
               AV20ErrorCode = 139;
               GXt_char1 = AV21ErrorDsc;
               // pcfe025 turns the error code into its description text, and pcfe005 records that
               // error against the CFE key under the program name in AV30Pgmname.
               new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_char1) ;
               AV21ErrorDsc = GXt_char1;
               new pcfe005(context ).execute(  A1EmpCodigo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero,  "",  "",  "",  AV30Pgmname,  2,  1,  AV20ErrorCode,  AV21ErrorDsc,  3) ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Only CFEs with no existing lot link go on to the repository check and lot
            // assignment.
            if ( AV29GXLvl11 == 0 )
            {
               AV25isTemXMLRepositorio = false;
               AV27RepArquivo = "";
               GXt_char1 = "";
               GXt_vchar2 = "";
               // pstor013 reports through AV26isAchouArquivo whether the CFE's file was found.
               // Only found CFEs are added to a lot, so a missing file drops that CFE from the
               // batch.
               new pstor013(context ).execute(  0L,  A1EmpCodigo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero,  2,  3, out  AV26isAchouArquivo, out  AV27RepArquivo, out  GXt_char1, out  GXt_vchar2) ;
               if ( AV26isAchouArquivo )
               {
                  AV25isTemXMLRepositorio = true;
               }
               else
               {
                  // A missing file is logged as error 210 in the same way as an existing link, and
                  // the CFE is skipped.
                  AV20ErrorCode = 210;
                  GXt_vchar2 = AV21ErrorDsc;
                  new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_vchar2) ;
                  AV21ErrorDsc = GXt_vchar2;
                  new pcfe005(context ).execute(  A1EmpCodigo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero,  "",  "",  "",  AV30Pgmname,  2,  1,  AV20ErrorCode,  AV21ErrorDsc,  3) ;
               }
               if ( AV25isTemXMLRepositorio )
               {
                  AV22CFECerSequencial = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfecersequencial;
                  // A new lot starts when none is open or the certificate sequence changes.
                  // Example: sequences 5,5,7 give lot A for the first two; at the 7 the counter is
                  // 2 and the sequence differs, so A is appended and lot B opens.
                  if ( ( AV17MaximoCFELote == 0 ) || ( AV22CFECerSequencial != AV14SDTCFELoteItem.gxTpr_Lotcersequencial ) )
                  {
                     // The lot is appended only if it is still open. After a 200-item flush the
                     // counter is 0 and the lot was already added, so it is not added twice.
                     if ( ( AV22CFECerSequencial != AV14SDTCFELoteItem.gxTpr_Lotcersequencial ) && ( 0 != AV17MaximoCFELote ) )
                     {
                        AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
                     }
                     AV17MaximoCFELote = 1;
                     // S111 replaces AV14SDTCFELoteItem, so the append above must happen first or
                     // the full lot would be lost.
                     S111( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     // Worked limit: the first CFE sets the count to 1, and CFEs 2 to 200 raise it
                     // to 200. At 200 the lot is appended and the count reset to 0, so the 201st
                     // CFE opens a new lot code. No lot code gets more than 200 rows.
                     AV17MaximoCFELote = (short)(AV17MaximoCFELote+1);
                     if ( AV17MaximoCFELote == 200 )
                     {
                        AV17MaximoCFELote = 0;
                        AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
                     }
                  }
                  // The link row uses the current lot code, so a CFE that just triggered S111 is
                  // linked to the newly created lot.
                  A133LotCodigo = AV8LotCodigo;
                  A141LotCFENumero = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero;
                  A142LotCFESerie = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie;
                  A143LotCFETipo = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo;
                  GXt_int3 = A1127LotCFEXmlOrden;
                  // pcfe099 derives the XML order value from the CFE type alone.
                  new pcfe099(context ).execute(  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo, out  GXt_int3) ;
                  A1127LotCFEXmlOrden = GXt_int3;
                  /* Using cursor P00193 */
                  pr_default.execute(1, new Object[] {A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo, A1127LotCFEXmlOrden});
                  pr_default.close(1);
                  // Marks the link table as changed for the smart cache so later cached reads of
                  // it are refreshed.
                  pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs") ;
                  // A status of 1 from the insert is treated as a failed write and sets the
                  // context error and message. Otherwise any earlier error state is cleared.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The in-memory lot mirrors the database link: the CFE is added even when this
                  // is the 200th item whose lot was just appended to the output.
                  AV14SDTCFELoteItem.gxTpr_Cfes.Add(AV16SDTCFE_Lote_Lote_CFE, 0);
               }
            }
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         // Appends the last lot if it is still open. With no accepted CFEs, or with a count that
         // ended on an exact 200 flush, nothing extra is added.
         if ( 0 != AV17MaximoCFELote )
         {
            AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Opens a new lot: it reserves a code, inserts the TCFE002 header with situation 4 and the
      /// current certificate sequence, and rebuilds AV14SDTCFELoteItem. It reads
      /// AV22CFECerSequencial, so the caller must set that first.
      /// </summary>
      protected void S111( )
      {
         /* 'NUEVOLOTE' Routine */
         returnInSub = false;
         GXt_int4 = AV8LotCodigo;
         // pnuc001 returns the next code for table TCFE002 within this company. That code becomes
         // both the header key and the value later link rows use.
         new pnuc001(context ).execute(  A1EmpCodigo,  "TCFE002", out  GXt_int4) ;
         AV8LotCodigo = GXt_int4;
         A133LotCodigo = AV8LotCodigo;
         GXt_dtime5 = A139LotDtaHoraCriacao;
         // pnuc140 supplies the creation timestamp stored on the header.
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         A139LotDtaHoraCriacao = GXt_dtime5;
         A136LotSituacao = 4;
         A1381LotCerSequencial = AV22CFECerSequencial;
         // The false null flag makes the certificate sequence be stored as a value instead of
         // NULL.
         n1381LotCerSequencial = false;
         /* Using cursor P00194 */
         pr_default.execute(2, new Object[] {A1EmpCodigo, A133LotCodigo, A136LotSituacao, A139LotDtaHoraCriacao, n1381LotCerSequencial, A1381LotCerSequencial});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("TCFE002") ;
         // On a failed insert it sets the error and calls S111 again, which reserves another code
         // and repeats the insert.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            S111( ) ;
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // A fresh item is built so the lot already appended to the output keeps its own CFE list.
         // Situation 4 matches the header row.
         AV14SDTCFELoteItem = new SdtSDTCFE_Lote_LoteItem(context);
         AV14SDTCFELoteItem.gxTpr_Lotcodigo = AV8LotCodigo;
         AV14SDTCFELoteItem.gxTpr_Lotsituacao = 4;
         AV14SDTCFELoteItem.gxTpr_Lotenviar = "S";
         AV14SDTCFELoteItem.gxTpr_Lotcersequencial = AV22CFECerSequencial;
      }

      /// <summary>
      /// Commits the inserts under the name "pcfe012" before closing cursors. Connections close
      /// only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe012",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the row buffers and the data store provider, and sets the program name passed to
      /// pcfe005 in error records.
      /// </summary>
      public override void initialize( )
      {
         AV16SDTCFE_Lote_Lote_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
         P00192_A1EmpCodigo = new long[1] ;
         P00192_A143LotCFETipo = new short[1] ;
         P00192_A142LotCFESerie = new string[] {""} ;
         P00192_A141LotCFENumero = new int[1] ;
         P00192_A133LotCodigo = new long[1] ;
         A142LotCFESerie = "";
         AV21ErrorDsc = "";
         AV30Pgmname = "";
         AV27RepArquivo = "";
         GXt_char1 = "";
         GXt_vchar2 = "";
         AV14SDTCFELoteItem = new SdtSDTCFE_Lote_LoteItem(context);
         Gx_emsg = "";
         A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         // Each inner array holds the buffers for the cursor at the same index. Only the cursor 0
         // lookup returns rows; the two inserts have empty buffer lists.
         pr_default = new DataStoreProvider(context, new pcfe012__default(),
            new Object[][] {
                new Object[] {
               P00192_A1EmpCodigo, P00192_A143LotCFETipo, P00192_A142LotCFESerie, P00192_A141LotCFENumero, P00192_A133LotCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV30Pgmname = "PCFE012";
         /* GeneXus formulas. */
         AV30Pgmname = "PCFE012";
      }

      /// <summary>
      /// Number of CFEs in the open lot. Zero means no lot is open, and the count goes from 1 up to
      /// 200.
      /// </summary>
      private short AV17MaximoCFELote ;
      /// <summary>
      /// Found flag for the current CFE's existing-link lookup, reset to 0 for each CFE.
      /// </summary>
      private short AV29GXLvl11 ;
      private short A143LotCFETipo ;
      private short AV20ErrorCode ;
      private short A1127LotCFEXmlOrden ;
      private short GXt_int3 ;
      private short A136LotSituacao ;
      /// <summary>
      /// Loop position over the input Cfes collection, from 1 to Count.
      /// </summary>
      private int AV28GXV1 ;
      private int A141LotCFENumero ;
      private int GX_INS21 ;
      private int GX_INS20 ;
      private long A1EmpCodigo ;
      private long A133LotCodigo ;
      private long AV22CFECerSequencial ;
      private long AV8LotCodigo ;
      private long GXt_int4 ;
      private long A1381LotCerSequencial ;
      private String AV30Pgmname ;
      private String GXt_char1 ;
      private String Gx_emsg ;
      private DateTime A139LotDtaHoraCriacao ;
      private DateTime GXt_dtime5 ;
      private bool AV25isTemXMLRepositorio ;
      private bool AV26isAchouArquivo ;
      private bool returnInSub ;
      private bool n1381LotCerSequencial ;
      private String GXt_vchar2 ;
      private String AV19EmpFormaEnvio ;
      private String A142LotCFESerie ;
      private String AV21ErrorDsc ;
      private String AV27RepArquivo ;
      private IGxDataStore dsDefault ;
      private SdtSDTCFE_Lote_LoteItem AV15pSDTCFE_Lote_Lote ;
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV12SDTCFE_Lote ;
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote ;
      private SdtSDTCFE_Lote_LoteItem_CFEItem AV16SDTCFE_Lote_Lote_CFE ;
      private IDataStoreProvider pr_default ;
      private long[] P00192_A1EmpCodigo ;
      private short[] P00192_A143LotCFETipo ;
      private String[] P00192_A142LotCFESerie ;
      private int[] P00192_A141LotCFENumero ;
      private long[] P00192_A133LotCodigo ;
      private SdtSDTCFE_Lote_LoteItem AV14SDTCFELoteItem;
   }

}
