/*
 * Applies a DGI response to one lot of a company and to each CFE in that lot, and records the
 * outcome in the caller's return structure. executePrivate reads the lot row once and rewrites its
 * response fields from the caratula, detalle and paramconsulta of the response. It then walks the
 * lot's CFE rows. For each one it loads the CFE key into the AVAux fields and calls S111, which
 * updates that CFE record and annotates the matching entry in AV24SDTEnvioCFERetorno. The status
 * and processing values are decided once at the start and shared by every CFE, and all writes are
 * committed together in cleanup. initialize must run before executePrivate, because it builds
 * pr_default and the buffers each cursor fills.
 */
using GeneXus ;
using GeneXus.Application ;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Http ;
using GeneXus.Mail ;
using GeneXus.Programs ;
using GeneXus.Procedure ;
using GeneXus.Storage ;
using GeneXus.Utils ;
using GeneXus.WebControls ;
using System;

namespace GeneXus.Programs
{
   public class pcfe030 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates its own context and loads the data stores. IsMain =
      /// true makes cleanup also close the connections.
      /// </summary>
      public pcfe030( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The nested constructor reuses the caller's context. With IsMain false, cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe030( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields and runs initialize and then executePrivate. The return
      /// object is handed back through the ref parameter. S111 changes the ListaCFE entries of the
      /// object that was passed in, so they are edited in place rather than rebuilt.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_LotCodigo ,
                           SdtSDT_CFE_Retorno_DGI aP2_SDT_CFE_Retorno_DGI ,
                           ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9LotCodigo = aP1_LotCodigo;
         this.AV10SDT_CFE_Retorno_DGI = aP2_SDT_CFE_Retorno_DGI;
         this.AV24SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         initialize();
         executePrivate();
         aP3_SDTEnvioCFERetorno=this.AV24SDTEnvioCFERetorno;
      }

      public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                               long aP1_LotCodigo ,
                                               SdtSDT_CFE_Retorno_DGI aP2_SDT_CFE_Retorno_DGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9LotCodigo = aP1_LotCodigo;
         this.AV10SDT_CFE_Retorno_DGI = aP2_SDT_CFE_Retorno_DGI;
         this.AV24SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         initialize();
         executePrivate();
         aP3_SDTEnvioCFERetorno=this.AV24SDTEnvioCFERetorno;
         return AV24SDTEnvioCFERetorno ;
      }

      /// <summary>
      /// Builds a separate standalone instance, initializes it and queues executePrivate on a
      /// thread-pool thread, so this call returns before the database work is done.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 SdtSDT_CFE_Retorno_DGI aP2_SDT_CFE_Retorno_DGI ,
                                 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
      {
         pcfe030 objpcfe030;
         objpcfe030 = new pcfe030();
         objpcfe030.AV8EmpCodigo = aP0_EmpCodigo;
         objpcfe030.AV9LotCodigo = aP1_LotCodigo;
         objpcfe030.AV10SDT_CFE_Retorno_DGI = aP2_SDT_CFE_Retorno_DGI;
         objpcfe030.AV24SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         objpcfe030.context.SetSubmitInitialConfig(context);
         objpcfe030.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe030);
         aP3_SDTEnvioCFERetorno=this.AV24SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Runs on the pool thread. An exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe030)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The status is decided once from Detalle.Estado: "AS" gives 4 and any other value gives
         // 2. The processing value is always 2. S111 writes both values to every CFE of the lot.
         if ( StringUtil.StrCmp(AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado, "AS") == 0 )
         {
            AV13CFEStatus = 4;
         }
         else
         {
            AV13CFEStatus = 2;
         }
         AV15CFEProcessamento = 2;
         /* Using cursor P00272 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9LotCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The stored values are loaded first, so a column that is not reassigned keeps its
            // value. Example: with Estado "XX", none of the three branches match and
            // A136LotSituacao keeps the situation read from the row.
            A133LotCodigo = P00272_A133LotCodigo[0];
            A1EmpCodigo = P00272_A1EmpCodigo[0];
            A134LotIDRespuesta = P00272_A134LotIDRespuesta[0];
            A135LotIDReceptor = P00272_A135LotIDReceptor[0];
            A136LotSituacao = P00272_A136LotSituacao[0];
            A137LotToken = P00272_A137LotToken[0];
            A138LotDtaHoraConsulta = P00272_A138LotDtaHoraConsulta[0];
            A140LotNomArch = P00272_A140LotNomArch[0];
            A134LotIDRespuesta = AV10SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idrespuesta;
            A135LotIDReceptor = AV10SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor;
            if ( StringUtil.StrCmp(AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado, "AS") == 0 )
            {
               A136LotSituacao = 1;
            }
            else if ( StringUtil.StrCmp(AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado, "BS") == 0 )
            {
               A136LotSituacao = 2;
            }
            else if ( StringUtil.StrCmp(AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado, "BA") == 0 )
            {
               A136LotSituacao = 3;
            }
            A137LotToken = AV10SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token;
            A138LotDtaHoraConsulta = AV10SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora;
            A140LotNomArch = AV10SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Nomarch;
            /* Using cursor P00273 */
            pr_default.execute(1, new Object[] {A134LotIDRespuesta, A135LotIDReceptor, A136LotSituacao, A137LotToken, A138LotDtaHoraConsulta, A140LotNomArch, A1EmpCodigo, A133LotCodigo});
            pr_default.close(1);
            // Marks TCFE002 as updated in the data store's smart cache, because the row was
            // changed through a direct statement.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE002");
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         /* Using cursor P00275 */
         pr_default.execute(3, new Object[] {AV8EmpCodigo, AV9LotCodigo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A133LotCodigo = P00275_A133LotCodigo[0];
            A1EmpCodigo = P00275_A1EmpCodigo[0];
            A143LotCFETipo = P00275_A143LotCFETipo[0];
            A142LotCFESerie = P00275_A142LotCFESerie[0];
            A141LotCFENumero = P00275_A141LotCFENumero[0];
            AV27AuxCFETipo = A143LotCFETipo;
            AV28AuxCFESerie = A142LotCFESerie;
            AV29AuxCFENumero = A141LotCFENumero;
            S111 ();
            // When a subroutine sets returnInSub, the procedure stops early. Cursor 3 is closed
            // and cleanup still commits the work done so far.
            if ( returnInSub )
            {
               pr_default.close(3);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // One CommitDataStores call inside cleanup commits the lot update and every CFE update
         // together.
         cleanup();
      }

      protected void S111( )
      {
         // pnuc117 decides the web-sync flag for this CFE key. It is passed out through the
         // temporary GXt_boolean1 and stored in AV30AuxWebSincronizar for the update below.
         GXt_boolean1 = AV30AuxWebSincronizar;
         new pnuc117(context ).execute( AV8EmpCodigo, AV27AuxCFETipo, AV28AuxCFESerie, AV29AuxCFENumero, out  GXt_boolean1) ;
         AV30AuxWebSincronizar = GXt_boolean1;
         /* Using cursor P00276 */
         pr_default.execute(4, new Object[] {AV8EmpCodigo, AV27AuxCFETipo, AV28AuxCFESerie, AV29AuxCFENumero});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A28CFENumero = P00276_A28CFENumero[0];
            A27CFESerie = P00276_A27CFESerie[0];
            A26CFEtipo = P00276_A26CFEtipo[0];
            A1EmpCodigo = P00276_A1EmpCodigo[0];
            A29CFEStatus = P00276_A29CFEStatus[0];
            A480CFEProcessamento = P00276_A480CFEProcessamento[0];
            A998CFEWebSincronizar = P00276_A998CFEWebSincronizar[0];
            A29CFEStatus = AV13CFEStatus;
            A480CFEProcessamento = AV15CFEProcessamento;
            A998CFEWebSincronizar = AV30AuxWebSincronizar;
            /* Using cursor P00277 */
            pr_default.execute(5, new Object[] {A29CFEStatus, A480CFEProcessamento, A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
            if (true) break;
         }
         pr_default.close(4);
         // Searches the caller's ListaCFE, using Item with 1-based indexes, for the entry that
         // matches number, series and type. Only the first match is changed, because the return
         // statement ends S111. Example: if two entries share type 101, series "A" and number 5,
         // only the earlier one gets status and reasons.
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV24SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV25SDTEnvioCFERetorno_ListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV24SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV36GXV1));
            if ( ( AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenro == AV29AuxCFENumero ) && ( StringUtil.StrCmp(AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfeserie, AV28AuxCFESerie) == 0 ) && ( AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfetipo == AV27AuxCFETipo ) )
            {
               AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfestatus = AV13CFEStatus;
               AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfefechahoraconsulta = AV10SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora;
               AV37GXV2 = 1;
               // Each rejection reason becomes a new ErrosDGI item, with Motivo as the code and
               // Glosa as the description. Items are appended to the entry's existing errors and
               // do not replace them. Because the reasons come from the lot-wide response, every
               // matching CFE of the lot gets the same list.
               while ( AV37GXV2 <= AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Motivosrechazo.Count )
               {
                  AV11SDT_CFE_Retorno_DGI_Item = ((SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem)AV10SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Motivosrechazo.Item(AV37GXV2));
                  AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
                  AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI.gxTpr_Cferetcod = AV11SDT_CFE_Retorno_DGI_Item.gxTpr_Motivo;
                  AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI.gxTpr_Cferetdesc = AV11SDT_CFE_Retorno_DGI_Item.gxTpr_Glosa;
                  AV25SDTEnvioCFERetorno_ListaCFE.gxTpr_Errosdgi.Add(AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI, 0);
                  AV37GXV2 = (int)(AV37GXV2+1);
               }
               if (true) return;
            }
            AV36GXV1 = (int)(AV36GXV1+1);
         }
      }

      /// <summary>
      /// Commits pr_default's data stores under this procedure's name. It closes connections only
      /// when the instance is standalone, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe030", pr_default);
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
      /// Allocates a one-element buffer for each cursor column. The DataStoreProvider gets them in
      /// cursor-number order (slots 0 to 6), and every execute or readNext fills element [0]. Slots
      /// 1, 2, 5 and 6 are empty because those cursors return no columns. The order must match the
      /// indexes passed to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00272_A133LotCodigo = new long[1] ;
         P00272_A1EmpCodigo = new long[1] ;
         P00272_A134LotIDRespuesta = new long[1] ;
         P00272_A135LotIDReceptor = new long[1] ;
         P00272_A136LotSituacao = new short[1] ;
         P00272_A137LotToken = new String[] {""} ;
         P00272_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         P00272_A140LotNomArch = new String[] {""} ;
         A137LotToken = "";
         A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         A140LotNomArch = "";
         P00275_A133LotCodigo = new long[1] ;
         P00275_A1EmpCodigo = new long[1] ;
         P00275_A143LotCFETipo = new short[1] ;
         P00275_A142LotCFESerie = new String[] {""} ;
         P00275_A141LotCFENumero = new int[1] ;
         A142LotCFESerie = "";
         AV28AuxCFESerie = "";
         // Defaults to true. pnuc117 overwrites it before it is first written to a CFE row.
         AV30AuxWebSincronizar = true;
         P00276_A28CFENumero = new int[1] ;
         P00276_A27CFESerie = new String[] {""} ;
         P00276_A26CFEtipo = new short[1] ;
         P00276_A1EmpCodigo = new long[1] ;
         P00276_A29CFEStatus = new short[1] ;
         P00276_A480CFEProcessamento = new short[1] ;
         P00276_A998CFEWebSincronizar = new bool[] {false} ;
         A27CFESerie = "";
         AV25SDTEnvioCFERetorno_ListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV11SDT_CFE_Retorno_DGI_Item = new SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem(context);
         AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
         pr_default = new DataStoreProvider(context, new pcfe030__default(),
            new Object[][] {
                new Object[] {
               P00272_A133LotCodigo, P00272_A1EmpCodigo, P00272_A134LotIDRespuesta, P00272_A135LotIDReceptor, P00272_A136LotSituacao, P00272_A137LotToken, P00272_A138LotDtaHoraConsulta, P00272_A140LotNomArch
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00275_A133LotCodigo, P00275_A1EmpCodigo, P00275_A143LotCFETipo, P00275_A142LotCFESerie, P00275_A141LotCFENumero
               }
               , new Object[] {
               P00276_A28CFENumero, P00276_A27CFESerie, P00276_A26CFEtipo, P00276_A1EmpCodigo, P00276_A29CFEStatus, P00276_A480CFEProcessamento, P00276_A998CFEWebSincronizar
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A-prefixed fields hold the current row's column values, copied from the P00xxx
      /// buffers. The AV fields hold the procedure's own variables and inputs.
      /// </summary>
      private short AV13CFEStatus ;
      private short AV15CFEProcessamento ;
      private short A136LotSituacao ;
      private short A143LotCFETipo ;
      private short AV27AuxCFETipo ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A480CFEProcessamento ;
      private int A141LotCFENumero ;
      private int AV29AuxCFENumero ;
      private int A28CFENumero ;
      private int AV36GXV1 ;
      private int AV37GXV2 ;
      private long AV8EmpCodigo ;
      private long AV9LotCodigo ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private long A134LotIDRespuesta ;
      private long A135LotIDReceptor ;
      private String scmdbuf ;
      private DateTime A138LotDtaHoraConsulta ;
      private bool returnInSub ;
      private bool AV30AuxWebSincronizar ;
      private bool GXt_boolean1 ;
      private bool A998CFEWebSincronizar ;
      private String A137LotToken ;
      private String A140LotNomArch ;
      private String A142LotCFESerie ;
      private String AV28AuxCFESerie ;
      private String A27CFESerie ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
      private IDataStoreProvider pr_default ;
      private long[] P00272_A133LotCodigo ;
      private long[] P00272_A1EmpCodigo ;
      private long[] P00272_A134LotIDRespuesta ;
      private long[] P00272_A135LotIDReceptor ;
      private short[] P00272_A136LotSituacao ;
      private String[] P00272_A137LotToken ;
      private DateTime[] P00272_A138LotDtaHoraConsulta ;
      private String[] P00272_A140LotNomArch ;
      private long[] P00275_A133LotCodigo ;
      private long[] P00275_A1EmpCodigo ;
      private short[] P00275_A143LotCFETipo ;
      private String[] P00275_A142LotCFESerie ;
      private int[] P00275_A141LotCFENumero ;
      private int[] P00276_A28CFENumero ;
      private String[] P00276_A27CFESerie ;
      private short[] P00276_A26CFEtipo ;
      private long[] P00276_A1EmpCodigo ;
      private short[] P00276_A29CFEStatus ;
      private short[] P00276_A480CFEProcessamento ;
      private bool[] P00276_A998CFEWebSincronizar ;
      private SdtSDT_CFE_Retorno_DGI AV10SDT_CFE_Retorno_DGI ;
      private SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem AV11SDT_CFE_Retorno_DGI_Item ;
      private SdtSDTEnvioCFERetorno AV24SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno_CFE AV25SDTEnvioCFERetorno_ListaCFE ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV26SDTEnvioCFERetorno_ListaCFE_ErrosDGI ;
   }

}
