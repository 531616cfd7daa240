/*
 * Two procedures and a cursor helper handle the results of sending electronic fiscal documents
 * (CFE). pcfe015 looks in a return list for the entry with a given type and series, matched by
 * number or, when the number is zero, by reference number; it adds the entry if none is found,
 * then fills in the status, a status message and an optional error. pcfe115 goes through the CFEs
 * of a send envelope and skips any that appear in a given error collection. For the others it
 * locks the matching TCFE001 row, updates its attempt counter and processing date, and commits all
 * changes in cleanup. When the counter reaches 25, it logs error 350 and raises a notification.
 * Each procedure can be run in place with execute or executeUdp, or on a thread-pool worker with
 * executeSubmit; pcfe115__default supplies pcfe115's SELECT and UPDATE cursors.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{

   /// <summary>
   /// Adds or updates one CFE entry in a return list. The list travels through the ref parameter
   /// and is changed in place.
   /// </summary>
   public class pcfe015 : GXProcedure
   {
      public pcfe015( )
      {
         // The parameterless constructor builds its own context and marks the instance as main, so
         // cleanup will close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pcfe015( IGxContext context )
      {
         // A context passed in belongs to the caller, so IsMain stays false and cleanup leaves its
         // connections open.
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           long aP4_CFENumReferencia ,
                           short aP5_CFEStatus ,
                           short aP6_ErrorCode ,
                           string aP7_ErroDsc ,
                           ref SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno )
      {
         // Parameters are copied into fields before initialize; initialize does not reset these
         // fields, and executePrivate reads only these fields.
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV14CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV24CFENumReferencia = aP4_CFENumReferencia;
         this.AV13CFEStatus = aP5_CFEStatus;
         this.AV16ErrorCode = aP6_ErrorCode;
         this.AV17ErroDsc = aP7_ErroDsc;
         this.AV8SDTEnvioCFERetorno = aP8_SDTEnvioCFERetorno;
         initialize();
         executePrivate();
         // The same list object comes back through the ref parameter, holding the added or updated
         // entry.
         aP8_SDTEnvioCFERetorno=this.AV8SDTEnvioCFERetorno;
      }

      public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                               short aP1_CFETipo ,
                                               string aP2_CFESerie ,
                                               int aP3_CFENumero ,
                                               long aP4_CFENumReferencia ,
                                               short aP5_CFEStatus ,
                                               short aP6_ErrorCode ,
                                               string aP7_ErroDsc )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV14CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV24CFENumReferencia = aP4_CFENumReferencia;
         this.AV13CFEStatus = aP5_CFEStatus;
         this.AV16ErrorCode = aP6_ErrorCode;
         this.AV17ErroDsc = aP7_ErroDsc;
         this.AV8SDTEnvioCFERetorno = aP8_SDTEnvioCFERetorno;
         initialize();
         executePrivate();
         aP8_SDTEnvioCFERetorno=this.AV8SDTEnvioCFERetorno;
         return AV8SDTEnvioCFERetorno ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 long aP4_CFENumReferencia ,
                                 short aP5_CFEStatus ,
                                 short aP6_ErrorCode ,
                                 string aP7_ErroDsc ,
                                 ref SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno )
      {
         pcfe015 objpcfe015;
         // A separate instance does the work, so the queued callback reads only that instance's
         // fields. The new instance's context takes its initial settings from this instance's
         // context.
         objpcfe015 = new pcfe015();
         objpcfe015.AV21EmpCodigo = aP0_EmpCodigo;
         objpcfe015.AV14CFETipo = aP1_CFETipo;
         objpcfe015.AV12CFESerie = aP2_CFESerie;
         objpcfe015.AV11CFENumero = aP3_CFENumero;
         objpcfe015.AV24CFENumReferencia = aP4_CFENumReferencia;
         objpcfe015.AV13CFEStatus = aP5_CFEStatus;
         objpcfe015.AV16ErrorCode = aP6_ErrorCode;
         objpcfe015.AV17ErroDsc = aP7_ErroDsc;
         objpcfe015.AV8SDTEnvioCFERetorno = aP8_SDTEnvioCFERetorno;
         objpcfe015.context.SetSubmitInitialConfig(context);
         objpcfe015.initialize();
         // executePrivateCatch is passed the new instance as state and runs its executePrivate on
         // a pool thread, with the caller's culture carried along. This method returns without
         // waiting for that work.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe015);
         aP8_SDTEnvioCFERetorno=this.AV8SDTEnvioCFERetorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            // stateInfo is always the instance that executeSubmit queued.
            pcfe015 aAux = (pcfe015) stateInfo;
            aAux.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before being rethrown on the worker
            // thread.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Flag for whether a matching entry was found: "N" means none yet, "S" means one was
         // updated.
         AV18Achou = "N";
         AV27GXV1 = 1;
         // GeneXus collections are 1-based, so the index runs from 1 to Count. An empty list skips
         // the loop, and a new entry is then added.
         while ( AV27GXV1 <= AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV10SDTEnvioCFERetorno_ListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV27GXV1));
            // Type and series must both match. The number is compared when it is nonzero. When it
            // is zero, the reference number is compared instead, and only if it is nonzero.
            // Because && binds tighter than ||, a zero number with a zero reference never matches.
            // Example: number 0 and reference 55 match an entry of the same type and series whose
            // reference is 55, whatever that entry's number is.
            if ( ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfetipo == AV14CFETipo ) && ( StringUtil.StrCmp(AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfeserie, AV12CFESerie) == 0 ) && ( ( AV11CFENumero != 0 ) && ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenro == AV11CFENumero ) || ( AV11CFENumero == 0 ) && ( 0 != AV24CFENumReferencia ) && ( AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenumreferencia == AV24CFENumReferencia ) ) )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18Achou = "S";
               // Only the first matching entry is updated; any later duplicates are left as they
               // are.
               if (true) break;
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         if ( StringUtil.StrCmp(AV18Achou, "N") == 0 )
         {
            // When nothing matched, a fresh entry is built from the lookup keys. The number and
            // the reference are both stored even if one of them is zero.
            AV10SDTEnvioCFERetorno_ListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
            AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfetipo = AV14CFETipo;
            AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfeserie = AV12CFESerie;
            AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenro = AV11CFENumero;
            AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfenumreferencia = AV24CFENumReferencia;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The new entry goes into the list only after S111 has filled in its status and
            // messages.
            AV8SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV10SDTEnvioCFERetorno_ListaCFE, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Writes the caller's status into the current entry and gets the message code and
      /// description for that status from pnuc036.
      /// </summary>
      protected void S111( )
      {
         AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfestatus = AV13CFEStatus;
         GXt_int1 = AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgcod;
         GXt_char2 = AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgdsc;
         new pnuc036(context ).execute(  AV13CFEStatus, out  GXt_int1, out  GXt_char2) ;
         AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgcod = GXt_int1;
         AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Cfemsgdsc = GXt_char2;
         // An error item is added only for a nonzero error code. Each call adds another item, so
         // calling again for the same CFE adds to its errors instead of replacing them.
         if ( ! (0==AV16ErrorCode) )
         {
            AV15SDTEnvioCFERetorno_ListaCFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
            AV15SDTEnvioCFERetorno_ListaCFE_Erro.gxTpr_Cfeerrcod = AV16ErrorCode;
            AV15SDTEnvioCFERetorno_ListaCFE_Erro.gxTpr_Cfeerrdesc = AV17ErroDsc;
            AV10SDTEnvioCFERetorno_ListaCFE.gxTpr_Erros.Add(AV15SDTEnvioCFERetorno_ListaCFE_Erro, 0);
         }
      }

      public override void cleanup( )
      {
         // Closes cursors first, then closes connections only if this instance owns its context.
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
         // Clears the working entry and error objects; the input fields set by the execute methods
         // are not touched.
         AV18Achou = "";
         AV10SDTEnvioCFERetorno_ListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
         GXt_char2 = "";
         AV15SDTEnvioCFERetorno_ListaCFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields prefixed AV hold the procedure's inputs and working values; GXt_ fields are
      /// temporaries for passing values to and from called procedures.
      /// </summary>
      private short AV14CFETipo ;
      private short AV13CFEStatus ;
      private short AV16ErrorCode ;
      private short GXt_int1 ;
      private int AV11CFENumero ;
      private int AV27GXV1 ;
      private long AV21EmpCodigo ;
      private long AV24CFENumReferencia ;
      private string GXt_char2 ;
      private bool returnInSub ;
      private string AV12CFESerie ;
      private string AV17ErroDsc ;
      /// <summary>
      /// Holds "N" or "S", set in executePrivate.
      /// </summary>
      private string AV18Achou ;
      private SdtSDTEnvioCFERetorno aP8_SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno AV8SDTEnvioCFERetorno ;
      /// <summary>
      /// The list entry currently being updated or built; S111 works on whichever entry this field
      /// holds.
      /// </summary>
      private SdtSDTEnvioCFERetorno_CFE AV10SDTEnvioCFERetorno_ListaCFE ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV15SDTEnvioCFERetorno_ListaCFE_Erro ;
   }

   /// <summary>
   /// Updates send-attempt data in the database for each CFE in an envelope that has no recorded
   /// error, and raises a notification when a CFE hits the attempt limit.
   /// </summary>
   public class pcfe115 : GXProcedure
   {
      public pcfe115( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         // dsDefault is kept so the smart cache can be told after TCFE001 is updated.
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pcfe115( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_Now ,
                           GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection ,
                           ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
      {
         this.AV10Now = aP0_Now;
         this.AV22SDTCFEErroDGICollection = aP1_SDTCFEErroDGICollection;
         this.AV8SDTEnvioCFE = aP2_SDTEnvioCFE;
         initialize();
         executePrivate();
         aP2_SDTEnvioCFE=this.AV8SDTEnvioCFE;
      }

      public SdtSDTEnvioCFE executeUdp( DateTime aP0_Now ,
                                        GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection )
      {
         this.AV10Now = aP0_Now;
         this.AV22SDTCFEErroDGICollection = aP1_SDTCFEErroDGICollection;
         this.AV8SDTEnvioCFE = aP2_SDTEnvioCFE;
         initialize();
         executePrivate();
         aP2_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         return AV8SDTEnvioCFE ;
      }

      public void executeSubmit( DateTime aP0_Now ,
                                 GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection ,
                                 ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
      {
         pcfe115 objpcfe115;
         objpcfe115 = new pcfe115();
         objpcfe115.AV10Now = aP0_Now;
         objpcfe115.AV22SDTCFEErroDGICollection = aP1_SDTCFEErroDGICollection;
         objpcfe115.AV8SDTEnvioCFE = aP2_SDTEnvioCFE;
         objpcfe115.context.SetSubmitInitialConfig(context);
         objpcfe115.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe115);
         aP2_SDTEnvioCFE=this.AV8SDTEnvioCFE;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pcfe115 aAux = (pcfe115) stateInfo;
            aAux.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The company code comes from the envelope header and is used for every CFE in it.
         AV11EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV9SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV27GXV1));
            AV24isExiste = false;
            AV18CFEtipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
            AV19CFESerie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
            AV21CFENumero = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
            // The limit flag is reset for each CFE, so a notification is only raised for the CFE
            // whose own counter reached 25 on this pass.
            AV20isLimiteTentativas = false;
            AV28GXV2 = 1;
            // Linear search of the error collection, matched on company, number, series and type.
            // A match means the CFE is skipped and its row is left unchanged.
            while ( AV28GXV2 <= AV22SDTCFEErroDGICollection.Count )
            {
               AV23SDTCFEErroDGIItem = ((SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem)AV22SDTCFEErroDGICollection.Item(AV28GXV2));
               if ( ( AV23SDTCFEErroDGIItem.gxTpr_Empcodigo == AV11EmpCodigo ) && ( AV23SDTCFEErroDGIItem.gxTpr_Cfenumero == AV21CFENumero ) && ( StringUtil.StrCmp(AV23SDTCFEErroDGIItem.gxTpr_Cfeserie, AV19CFESerie) == 0 ) && ( AV23SDTCFEErroDGIItem.gxTpr_Cfetipo == AV18CFEtipo ) )
               {
                  AV24isExiste = true;
                  if (true) break;
               }
               AV28GXV2 = (int)(AV28GXV2+1);
            }
            if ( ! AV24isExiste )
            {
               /* Using cursor P00IC2 */
               pr_default.execute(0, new Object[] {AV11EmpCodigo, AV18CFEtipo, AV19CFESerie, AV21CFENumero});
               // The break at the end of the body means at most one row is processed.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A28CFENumero = P00IC2_A28CFENumero[0];
                  A27CFESerie = P00IC2_A27CFESerie[0];
                  A26CFEtipo = P00IC2_A26CFEtipo[0];
                  A1EmpCodigo = P00IC2_A1EmpCodigo[0];
                  A1327CFEEnvIntentos = P00IC2_A1327CFEEnvIntentos[0];
                  n1327CFEEnvIntentos = P00IC2_n1327CFEEnvIntentos[0];
                  A1146CFEDatProcesamiento = P00IC2_A1146CFEDatProcesamiento[0];
                  n1146CFEDatProcesamiento = P00IC2_n1146CFEDatProcesamiento[0];
                  A29CFEStatus = P00IC2_A29CFEStatus[0];
                  // Below 25 attempts the processing date is always set to now. For status 1 or 9
                  // the counter restarts at 1; for status 3 it is left as it is; any other status
                  // adds one to it. Example: 24 attempts with status 2 becomes 25 and sets the
                  // limit flag, while 24 with status 3 stays at 24.
                  if ( A1327CFEEnvIntentos < 25 )
                  {
                     A1146CFEDatProcesamiento = AV10Now;
                     // Clearing the null flag makes the UPDATE write the value instead of NULL.
                     n1146CFEDatProcesamiento = false;
                     if ( ( A29CFEStatus != 1 ) && ( A29CFEStatus != 3 ) && ( A29CFEStatus != 9 ) )
                     {
                        A1327CFEEnvIntentos = (long)(A1327CFEEnvIntentos+1);
                        n1327CFEEnvIntentos = false;
                     }
                     else if ( ( A29CFEStatus == 1 ) || ( A29CFEStatus == 9 ) )
                     {
                        A1327CFEEnvIntentos = 1;
                        n1327CFEEnvIntentos = false;
                     }
                     // Only the exact value 25 sets the flag. Rows already at 25 or above go to
                     // the else branch, so they never raise the notification again.
                     if ( A1327CFEEnvIntentos == 25 )
                     {
                        AV20isLimiteTentativas = true;
                     }
                  }
                  else if ( ( A29CFEStatus != 1 ) && ( A29CFEStatus != 3 ) && ( A29CFEStatus != 9 ) )
                  {
                     A1327CFEEnvIntentos = (long)(A1327CFEEnvIntentos+1);
                     n1327CFEEnvIntentos = false;
                  }
                  // The new counter is also copied into the envelope item, so the caller sees it
                  // through the ref parameter.
                  AV9SDTEnvioCFE_CFE.gxTpr_Cfeenvintentos = A1327CFEEnvIntentos;
                  /* Using cursor P00IC3 */
                  pr_default.execute(1, new Object[] {n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(1);
                  // Marks TCFE001 as updated in the smart cache so that cached query results for
                  // that table are not reused.
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                  if (true) break;
               }
               pr_default.close(0);
               if ( AV20isLimiteTentativas )
               {
                  // pcfe025 supplies the description for error 350, and pcfe005 records it
                  // together with the CFE keys and this program's name.
                  AV14ErrorCode = 350;
                  GXt_char1 = AV15ErrorDsc;
                  new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
                  AV15ErrorDsc = GXt_char1;
                  new pcfe005(context ).execute(  AV11EmpCodigo,  AV18CFEtipo,  AV19CFESerie,  AV21CFENumero,  "",  "",  "",  AV30Pgmname,  13,  1,  AV14ErrorCode,  AV15ErrorDsc,  1) ;
                  // The same notification container is reused for every CFE, so it is cleared
                  // first and carries only this CFE's notification.
                  AV16SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                  AV17SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV11EmpCodigo;
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 26;
                  GXt_char1 = "";
                  new pnuc023(context ).execute(  26, out  GXt_char1) ;
                  // pnuc023 returns a template for notification 26, which is filled with the
                  // trimmed type, series and number. Str with widths 3 and 7 and no decimals,
                  // followed by Trim, turns type 101 and number 123 into "101" and "123".
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV18CFEtipo), 3, 0)), StringUtil.Trim( AV19CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFENumero), 7, 0)), "", "", "", "", "", "");
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV18CFEtipo;
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV19CFESerie;
                  AV17SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV21CFENumero;
                  AV16SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV17SDTCreaNotificacion_Notificacion, 0);
                  // pnuc025 receives the container holding the single notification.
                  new pnuc025(context ).execute(  AV16SDTCreaNotificacion) ;
               }
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // One commit under the name "pcfe115" covers every row updated in the run, so the locks
         // taken by the SELECT last until here.
         context.CommitDataStores( "pcfe115", pr_default);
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
         AV9SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV19CFESerie = "";
         AV23SDTCFEErroDGIItem = new SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem(context);
         scmdbuf = "";
         // One-element buffers receive each fetched row; getResults writes into index 0 of each
         // one.
         P00IC2_A28CFENumero = new int[1] ;
         P00IC2_A27CFESerie = new string[] {""} ;
         P00IC2_A26CFEtipo = new short[1] ;
         P00IC2_A1EmpCodigo = new long[1] ;
         P00IC2_A1327CFEEnvIntentos = new long[1] ;
         P00IC2_n1327CFEEnvIntentos = new bool[] {false} ;
         P00IC2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
         P00IC2_n1146CFEDatProcesamiento = new bool[] {false} ;
         P00IC2_A29CFEStatus = new short[1] ;
         A27CFESerie = "";
         A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
         AV15ErrorDsc = "";
         AV30Pgmname = "";
         AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV17SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         GXt_char1 = "";
         // The buffer order in the first array must match the buf indices used by getResults for
         // cursor 0. The second array is empty because the UPDATE returns no rows.
         pr_default = new DataStoreProvider(context, new pcfe115__default(),
            new Object[][] {
                new Object[] {
               P00IC2_A28CFENumero, P00IC2_A27CFESerie, P00IC2_A26CFEtipo, P00IC2_A1EmpCodigo, P00IC2_A1327CFEEnvIntentos, P00IC2_n1327CFEEnvIntentos, P00IC2_A1146CFEDatProcesamiento, P00IC2_n1146CFEDatProcesamiento, P00IC2_A29CFEStatus
               }
               , new Object[] {
               }
            }
         );
         AV30Pgmname = "PCFE115";
         /* GeneXus formulas. */
         AV30Pgmname = "PCFE115";
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the values of the current TCFE001 row; AV-prefixed fields hold
      /// inputs and working values.
      /// </summary>
      private short AV18CFEtipo ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short AV14ErrorCode ;
      private int AV27GXV1 ;
      private int AV21CFENumero ;
      private int AV28GXV2 ;
      private int A28CFENumero ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1327CFEEnvIntentos ;
      private string scmdbuf ;
      private string AV30Pgmname ;
      private string GXt_char1 ;
      private DateTime AV10Now ;
      private DateTime A1146CFEDatProcesamiento ;
      private bool AV24isExiste ;
      private bool AV20isLimiteTentativas ;
      /// <summary>
      /// These n-prefixed flags are true when the matching column was NULL. When a flag is still
      /// true, setParameters sends NULL for that column in the UPDATE.
      /// </summary>
      private bool n1327CFEEnvIntentos ;
      private bool n1146CFEDatProcesamiento ;
      private string AV19CFESerie ;
      private string A27CFESerie ;
      private string AV15ErrorDsc ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE aP2_SDTEnvioCFE ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00IC2 arrays are the fetch buffers for the SELECT, in the same order as its columns.
      /// </summary>
      private int[] P00IC2_A28CFENumero ;
      private string[] P00IC2_A27CFESerie ;
      private short[] P00IC2_A26CFEtipo ;
      private long[] P00IC2_A1EmpCodigo ;
      private long[] P00IC2_A1327CFEEnvIntentos ;
      private bool[] P00IC2_n1327CFEEnvIntentos ;
      private DateTime[] P00IC2_A1146CFEDatProcesamiento ;
      private bool[] P00IC2_n1146CFEDatProcesamiento ;
      private short[] P00IC2_A29CFEStatus ;
      /// <summary>
      /// CFEs found in this collection are skipped entirely.
      /// </summary>
      private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV22SDTCFEErroDGICollection ;
      private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
      private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
      private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV17SDTCreaNotificacion_Notificacion ;
      private SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem AV23SDTCFEErroDGIItem ;
   }

   /// <summary>
   /// Defines the SQL, parameter types and result mapping for pcfe115's two cursors.
   /// </summary>
   public class pcfe115__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number used by pr_default: 0 is the locking
         // SELECT and 1 is the UPDATE.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IC2;
          // The parameter order matches the placeholders in the WHERE clause; the series is a
          // VarChar of length 2.
          prmP00IC2 = new Object[] {
          new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV18CFEtipo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV19CFESerie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@AV21CFENumero",SqlDbType.Int,7,0}
          };
          Object[] prmP00IC3;
          prmP00IC3 = new Object[] {
          new Object[] {"@CFEEnvIntentos",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CFEDatProcesamiento",SqlDbType.DateTime,8,8} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@CFENumero",SqlDbType.Int,7,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00IC2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEnvIntentos], [CFEDatProcesamiento], [CFEStatus] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV18CFEtipo and [CFESerie] = @AV19CFESerie and [CFENumero] = @AV21CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IC2,1, 0 ,true,true )
             ,new CursorDef("P00IC3", "UPDATE [TCFE001] SET [CFEEnvIntentos]=@CFEEnvIntentos, [CFEDatProcesamiento]=@CFEDatProcesamiento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IC3)
          };
       }
    }

    /// <summary>
    /// Copies result columns 1 to 7 of the SELECT into the buffers, in SELECT order. Columns 5 and
    /// 6 also set null flags through wasNull.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The cursor 0 parameters come in the order of the parms array built in
             // executePrivate: company, type, series, number.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 1 :
                // The cursor 1 array interleaves each null flag with its value (flag then counter,
                // flag then date), followed by the four key values. A true flag sends a typed NULL
                // instead of the value.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                }
                stmt.SetParameter(3, (long)parms[4]);
                stmt.SetParameter(4, (short)parms[5]);
                stmt.SetParameter(5, (string)parms[6]);
                stmt.SetParameter(6, (int)parms[7]);
                return;
       }
    }

 }

}
