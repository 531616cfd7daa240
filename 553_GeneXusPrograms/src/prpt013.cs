/*
 * Writes one return-log row per item of a daily-report response collection, keyed by the issuer
 * RUC, signature date and report sequence passed in. executePrivate takes a single timestamp from
 * pnuc140. For each item it then gathers thread, machine, memory and session details from pnuc055,
 * gets the next sequential number from pnuc095, fills the row fields and runs cursor 0 of
 * pr_default. After each write the cached TRPT001Retornos data is marked updated and Gx_err
 * records the status. cleanup commits the data stores afterwards, and initialize must run first
 * because it builds the data-store provider.
 */
using System;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
using com.genexus;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs
{
   public class prpt013_wrapper : GXJWin
   {
      public prpt013_wrapper( int hnd ,
                              ModelContext jContext )
         : base( hnd, jContext )
      {
      }

   }

	public class prpt013 : GXWinProcedure
	{
      /// <summary>
      /// Every constructor fetches the Default data store, whose SmartCacheProvider is told after
      /// each write that the table changed. The two that build their own context set IsMain to true
      /// so cleanup closes its connections.
      /// </summary>
      public prpt013( int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public prpt013( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public prpt013( IGxContext context )
         : base( -1, null )
		{
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public prpt013( IGxContext context ,
                      int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           IGxCollection aP3_SDTRespostaReporteDiario )
      {
         this.AV9RptRucEmi = aP0_RptRucEmi;
         this.AV8RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV10RptSeq = aP2_RptSeq;
         this.AV15SDTRespostaReporteDiario = aP3_SDTRespostaReporteDiario;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 IGxCollection aP3_SDTRespostaReporteDiario )
      {
         prpt013 objprpt013;
         objprpt013 = new prpt013();
         objprpt013.AV9RptRucEmi = aP0_RptRucEmi;
         objprpt013.AV8RptDtaAssinatura = aP1_RptDtaAssinatura;
         objprpt013.AV10RptSeq = aP2_RptSeq;
         objprpt013.AV15SDTRespostaReporteDiario = aP3_SDTRespostaReporteDiario;
         objprpt013.context.SetSubmitInitialConfig(context);
         objprpt013.initialize();
         // Queues executePrivate on a pool thread for a fresh instance. Nothing is returned to the
         // caller, and the commit happens in that instance's cleanup.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt013);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prpt013)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Pool-thread exceptions are logged to the event log and rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         GXt_dtime1 = AV14Now;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
         // The time is fetched once, so every row written in this run gets the same RptRetFchHora.
         AV14Now = GXt_dtime1;
         AV26GXV1 = 1;
         // The collection is indexed from 1 to Count. An empty collection writes no rows, but
         // cleanup still runs its commit.
         while ( AV26GXV1 <= AV15SDTRespostaReporteDiario.Count )
         {
            AV19SDTRespostaReporteDiario_Item = ((SdtSDTRespostaReporteDiario_Respuesta)AV15SDTRespostaReporteDiario.Item(AV26GXV1));
            // Runtime details are fetched once per item, so each row records the values current
            // when it is written.
            new pnuc055(context, remoteHandle, jContext ).execute( out  AV20LogUidThread, out  AV21LogNomMaquina, out  AV22LogQtdMemoria, out  AV23LogSesId) ;
            GXt_int2 = AV13RptRetSecuencial;
            // The counter key joins the trimmed RUC, the date text from DToC and the sequence with
            // underscores. Str with width 5 pads the number and Trim removes the padding, so
            // sequence 7 contributes just 7.
            new pnuc095(context, remoteHandle, jContext ).execute(  "TRPT001Retornos",  StringUtil.Trim( AV9RptRucEmi)+"_"+StringUtil.Trim( context.localUtil.DToC( AV8RptDtaAssinatura, 2, "/"))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)), out  GXt_int2) ;
            AV13RptRetSecuencial = (int)(GXt_int2);
            A388RptRucEmi = AV9RptRucEmi;
            A389RptDtaAssinatura = AV8RptDtaAssinatura;
            A390RptSeq = AV10RptSeq;
            A432RptRetSecuencial = AV13RptRetSecuencial;
            // The item's numeric code is cast to short to fit the column.
            A1165RptRetErrCodigo = (short)(AV19SDTRespostaReporteDiario_Item.gxTpr_Codigo);
            // Description and detail are combined as description [detail], so X and Y give X [Y].
            A1166RptRetErrDescricao = AV19SDTRespostaReporteDiario_Item.gxTpr_Descripcion+" ["+AV19SDTRespostaReporteDiario_Item.gxTpr_Detalle+"]";
            A951RptRetFchHora = AV14Now;
            // Clearing each n flag marks the matching nullable column as carrying a value rather
            // than null.
            n951RptRetFchHora = false;
            A1162RptRetObjeto = AV27Pgmname;
            A1167RptRetUidThread = AV20LogUidThread;
            n1167RptRetUidThread = false;
            A1280RptRetNomMaquina = AV21LogNomMaquina;
            n1280RptRetNomMaquina = false;
            A1281RptRetQtdMemoria = AV22LogQtdMemoria;
            n1281RptRetQtdMemoria = false;
            A1282RptRetSesId = AV23LogSesId;
            n1282RptRetSesId = false;
            // These fixed codes are the same for every row written by this procedure.
            A1164RptRetLogOrigem = 4;
            A1163RptRetLogTipo = 1;
            A1169RptRetOrigem = 2;
            /* Using cursor P000V2 */
            pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, n951RptRetFchHora, A951RptRetFchHora, A1162RptRetObjeto, A1163RptRetLogTipo, A1164RptRetLogOrigem, A1165RptRetErrCodigo, A1166RptRetErrDescricao, n1167RptRetUidThread, A1167RptRetUidThread, A1169RptRetOrigem, n1280RptRetNomMaquina, A1280RptRetNomMaquina, n1281RptRetQtdMemoria, A1281RptRetQtdMemoria, n1282RptRetSesId, A1282RptRetSesId});
            pr_default.close(0);
            // The cache is marked updated right after each write, so later cached reads of
            // TRPT001Retornos reflect the new row.
            dsDefault.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message, but the loop goes on to the
            // next item. Each pass overwrites Gx_err and Gx_emsg, so only the last item's status
            // remains after the loop.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         // This commit runs once, in cleanup, after the whole loop has finished.
         context.CommitDataStores( "PRPT013");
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

      public override void initialize( )
      {
         AV14Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV19SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
         AV21LogNomMaquina = "";
         AV23LogSesId = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A1166RptRetErrDescricao = "";
         A951RptRetFchHora = (DateTime)(DateTime.MinValue);
         A1162RptRetObjeto = "";
         AV27Pgmname = "";
         A1280RptRetNomMaquina = "";
         A1282RptRetSesId = "";
         Gx_emsg = "";
         // The provider binds the cursor definitions in prpt013__default to this context, and
         // pr_default.execute(0, ...) in the loop depends on it.
         pr_default = new DataStoreProvider(context, new prpt013__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // This program name is stored in RptRetObjeto of each row.
         AV27Pgmname = "PRPT013";
         AV27Pgmname = "PRPT013";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1165RptRetErrCodigo ;
      private short A1164RptRetLogOrigem ;
      private short A1163RptRetLogTipo ;
      private short A1169RptRetOrigem ;
      private int AV10RptSeq ;
      private int AV26GXV1 ;
      private int AV13RptRetSecuencial ;
      private int GX_INS63 ;
      private int A390RptSeq ;
      private int A432RptRetSecuencial ;
      private long AV20LogUidThread ;
      private long AV22LogQtdMemoria ;
      private long GXt_int2 ;
      private long A1167RptRetUidThread ;
      private long A1281RptRetQtdMemoria ;
      private string AV9RptRucEmi ;
      private string A388RptRucEmi ;
      private string AV27Pgmname ;
      private string Gx_emsg ;
      private DateTime AV14Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A951RptRetFchHora ;
      private DateTime AV8RptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private bool n951RptRetFchHora ;
      private bool n1167RptRetUidThread ;
      private bool n1280RptRetNomMaquina ;
      private bool n1281RptRetQtdMemoria ;
      private bool n1282RptRetSesId ;
      private string AV21LogNomMaquina ;
      private string AV23LogSesId ;
      private string A1166RptRetErrDescricao ;
      private string A1162RptRetObjeto ;
      private string A1280RptRetNomMaquina ;
      private string A1282RptRetSesId ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtSDTRespostaReporteDiario_Respuesta ))]
      private IGxCollection AV15SDTRespostaReporteDiario ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTRespostaReporteDiario_Respuesta AV19SDTRespostaReporteDiario_Item ;
   }

}
