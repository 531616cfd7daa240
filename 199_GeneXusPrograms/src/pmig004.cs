/*
 * Registers each company in a migration wizard request and sends it through pmig041 as compressed,
 * encrypted XML. It then records the result in the database. execute copies the wizard object in,
 * runs executePrivate, and returns the same object with an error code and description;
 * executeSubmit queues the same work on a thread-pool thread. For each company, S111 inserts a
 * header row under a new sequence, S121 adds one row per branch and S131 one row per data item,
 * and a one-company copy of the request is sent. A failed send or a nonzero code in the decoded
 * reply adds a validation error to that company. A success stores the remote sequence, updates the
 * company rows and may run one more cursor. All cursor work goes through the shared pr_default,
 * and cleanup commits at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Every working value is an instance field, and the methods pass data through these fields
   /// rather than through parameters, so two runs on one instance would overwrite each other's
   /// state.
   /// </summary>
   public class pmig004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores. IsMain true makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public pmig004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves the connections open for that caller after cleanup.
      /// </summary>
      public pmig004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error outputs are reset before initialize, and initialize must run before
      /// executePrivate because it builds pr_default and the row buffers the cursors fill. The
      /// reference handed back through aP0 is the same wizard object; its company items may now
      /// carry validation error entries.
      /// </summary>
      public void execute( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV8SDTWizardMigracion = aP0_SDTWizardMigracion;
         this.AV26ErrorCode = 0 ;
         this.AV27ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_SDTWizardMigracion=this.AV8SDTWizardMigracion;
         aP1_ErrorCode=this.AV26ErrorCode;
         aP2_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Returns the description as the call's value. The out description is written into the
      /// private aP2_ErrorDsc field, which serves only as a place to put it.
      /// </summary>
      public string executeUdp( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                out short aP1_ErrorCode )
      {
         execute(ref aP0_SDTWizardMigracion, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV27ErrorDsc ;
      }

      /// <summary>
      /// Builds a separate instance whose context is configured from this one, initializes it, and
      /// queues its executePrivate on the thread pool. It returns without waiting, so the values
      /// copied out below come from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         pmig004 objpmig004;
         objpmig004 = new pmig004();
         objpmig004.AV8SDTWizardMigracion = aP0_SDTWizardMigracion;
         objpmig004.AV26ErrorCode = 0 ;
         objpmig004.AV27ErrorDsc = "" ;
         objpmig004.context.SetSubmitInitialConfig(context);
         objpmig004.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmig004);
         aP0_SDTWizardMigracion=this.AV8SDTWizardMigracion;
         aP1_ErrorCode=this.AV26ErrorCode;
         aP2_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Runs on the pool thread with the queued instance as state. Any exception is written to the
      /// event log under a fixed source text and then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main work. AV26ErrorCode and AV27ErrorDsc are overwritten by each company's send, so after
      /// a normal finish they describe only the last company processed.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            /* Using cursor P012V2 */
            pr_default.execute(0);
            // Only the first row of cursor 0 is used; the loop breaks right after reading it. If
            // there is no row, AV16ParIdentificadorDorravia keeps the Guid.Empty set in initialize
            // and goes into every request header with that value.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1774ParIdentificadorDorraVia = P012V2_A1774ParIdentificadorDorraVia[0];
               n1774ParIdentificadorDorraVia = P012V2_n1774ParIdentificadorDorraVia[0];
               A224ParCodigo = P012V2_A224ParCodigo[0];
               AV16ParIdentificadorDorravia = A1774ParIdentificadorDorraVia;
               if (true) break;
            }
            pr_default.close(0);
            AV38GXV1 = 1;
            // Item is indexed from 1 and the loop runs up to Count inclusive. With an empty
            // company list nothing is inserted or sent, and cleanup still commits.
            while ( AV38GXV1 <= AV8SDTWizardMigracion.gxTpr_Empresa.Count )
            {
               AV9SDTWizardMigracion_Empresa = ((SdtSDTWizardMigracion_EmpresaItem)AV8SDTWizardMigracion.gxTpr_Empresa.Item(AV38GXV1));
               // S111 must run first for each company because it sets AV10MigSec, which S121,
               // S131, the request header and cursors 2 and 5 all use as the key.
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV39GXV2 = 1;
               // One S121 insert per branch, all under the current AV10MigSec; an empty branch
               // list simply skips this step.
               while ( AV39GXV2 <= AV9SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
               {
                  AV11SDTWizardMigracion_Empresa_Sucursales = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV9SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV39GXV2));
                  S121 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  AV39GXV2 = (int)(AV39GXV2+1);
               }
               AV40GXV3 = 1;
               // One S131 insert per data item, likewise keyed by AV10MigSec.
               while ( AV40GXV3 <= AV9SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Count )
               {
                  AV12SDTWizardMigracion_Empresa_Datos = ((SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem)AV9SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Item(AV40GXV3));
                  S131 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  AV40GXV3 = (int)(AV40GXV3+1);
               }
               // Each send carries a request holding the cloned header and only the current
               // company, so the companies are transmitted one at a time.
               AV15auxSDTWizardMigracion = new SdtSDTWizardMigracion(context);
               AV15auxSDTWizardMigracion.gxTpr_Encabezado = (SdtSDTWizardMigracion_Encabezado)AV8SDTWizardMigracion.gxTpr_Encabezado.Clone();
               AV15auxSDTWizardMigracion.gxTpr_Empresa.Add(AV9SDTWizardMigracion_Empresa, 0);
               AV14SDTMigracionEntrada = new SdtSDTMigracionEntrada(context);
               AV14SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Insid = AV16ParIdentificadorDorravia;
               AV14SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Migsecinhouse = AV10MigSec;
               /* Using cursor P012V3 */
               pr_default.execute(1);
               // Only the first row of cursor 1 is read. If there is no row, AV33ParVerDatabase
               // keeps the previous company's value, or 0 for the first company.
               // OV33ParVerDatabase keeps the value it had before.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1324ParVerDatabase = P012V3_A1324ParVerDatabase[0];
                  n1324ParVerDatabase = P012V3_n1324ParVerDatabase[0];
                  A224ParCodigo = P012V3_A224ParCodigo[0];
                  OV33ParVerDatabase = AV33ParVerDatabase;
                  AV33ParVerDatabase = A1324ParVerDatabase;
                  if (true) break;
               }
               pr_default.close(1);
               AV14SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Parverdatabase = AV33ParVerDatabase;
               AV14SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtwizardmigracion = AV15auxSDTWizardMigracion;
               // GXt_char1 is shared scratch for the out arguments of pnuc399 and pnuc005. It is
               // staged here, filled by the call and copied out on the next line.
               GXt_char1 = AV30XMLSDTMigracionEntrada;
               new pnuc399(context ).execute( ((SdtSDTMigracionEntrada)AV14SDTMigracionEntrada).ToXml(false, true, "SDTMigracionEntrada", ""), true, false, false, true, true, true, "", out  GXt_char1) ;
               AV30XMLSDTMigracionEntrada = GXt_char1;
               // The payload is compressed first and then encrypted, with the string pnuc005
               // returns as the second argument. The reply is undone in reverse order: decrypted
               // with a fresh pnuc005 value, then decompressed.
               AV18compactado = GxZipUnzip.compactargzipdorravia( AV30XMLSDTMigracionEntrada);
               GXt_char1 = AV20criptografado;
               new pnuc005(context ).execute( out  GXt_char1) ;
               AV20criptografado = AV17MigrateGxCrypt.gxencryptstringtobase64string( AV18compactado, GXt_char1);
               // pmig041 writes straight into AV26ErrorCode and AV27ErrorDsc. Zero is treated as a
               // delivered request whose reply can be decoded.
               new pmig041(context ).execute( AV20criptografado, out  AV31RetornoXML, out  AV26ErrorCode, out  AV27ErrorDsc) ;
               if ( 0 == AV26ErrorCode )
               {
                  GXt_char1 = AV24criptografadoRetorno_decrypted;
                  new pnuc005(context ).execute( out  GXt_char1) ;
                  AV24criptografadoRetorno_decrypted = AV17MigrateGxCrypt.gxdecryptbase64tostringcontent( AV31RetornoXML, GXt_char1);
                  AV25criptografadoRetorno_unzip = GxZipUnzip.descompactargzipdorravia( AV24criptografadoRetorno_decrypted);
                  ((SdtSDTMigracionRetorno)AV21SDTMigracionRetorno).FromXml(AV25criptografadoRetorno_unzip, null, "SDTMigracionRetorno", "");
                  // The reply can still report an error in its own header. In that case the
                  // company gets a validation item copied from the reply, and the header row is
                  // marked below.
                  if ( AV21SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 0 )
                  {
                     AV22SDTWizardMigracion_Empresa_ErrorValidacion = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
                     AV22SDTWizardMigracion_Empresa_ErrorValidacion.gxTpr_Errorcode = AV21SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
                     AV22SDTWizardMigracion_Empresa_ErrorValidacion.gxTpr_Errordsc = AV21SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                     AV9SDTWizardMigracion_Empresa.gxTpr_Errorvalidacion.Add(AV22SDTWizardMigracion_Empresa_ErrorValidacion, 0);
                     /* Using cursor P012V4 */
                     pr_default.execute(2, new Object[] {AV10MigSec});
                     // Cursor 2 finds the header row for AV10MigSec, and only the first row is
                     // used. Cursor 3 receives state 4, the reply's error text with its null flag
                     // set false, and the sequence as key.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A1879MigSec = P012V4_A1879MigSec[0];
                        A1883MigEstado = P012V4_A1883MigEstado[0];
                        A1890MigMotivoError = P012V4_A1890MigMotivoError[0];
                        n1890MigMotivoError = P012V4_n1890MigMotivoError[0];
                        A1883MigEstado = 4;
                        A1890MigMotivoError = AV21SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                        n1890MigMotivoError = false;
                        /* Using cursor P012V5 */
                        pr_default.execute(3, new Object[] {A1883MigEstado, n1890MigMotivoError, A1890MigMotivoError, A1879MigSec});
                        pr_default.close(3);
                        // Marks the table as changed in the smart cache so that cached reads of it
                        // are refreshed after this write.
                        dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
                        if (true) break;
                     }
                     pr_default.close(2);
                  }
                  else
                  {
                     /* Using cursor P012V7 */
                     pr_default.execute(5, new Object[] {AV10MigSec});
                     // On success, the first header row for AV10MigSec is updated with the reply's
                     // Migsecnube as MigSecRemoto through cursor 6.
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A1879MigSec = P012V7_A1879MigSec[0];
                        A1881MigSecRemoto = P012V7_A1881MigSecRemoto[0];
                        A1881MigSecRemoto = AV21SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Migsecnube;
                        /* Using cursor P012V8 */
                        pr_default.execute(6, new Object[] {A1881MigSecRemoto, A1879MigSec});
                        pr_default.close(6);
                        dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
                        if (true) break;
                     }
                     pr_default.close(5);
                     /* Using cursor P012V10 */
                     pr_default.execute(8, new Object[] {AV9SDTWizardMigracion_Empresa.gxTpr_Ruc});
                     // Cursor 8 takes the first row for the company's RUC and sets its status to
                     // 3. Cursor 9 then runs with the same RUC, and cursor 10 walks every matching
                     // row. The status itself is written only at the end, through cursor 12.
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A156EmpRuc = P012V10_A156EmpRuc[0];
                        A1286EmpStatus = P012V10_A1286EmpStatus[0];
                        A1286EmpStatus = 3;
                        /* Using cursor P012V11 */
                        pr_default.execute(9, new Object[] {A156EmpRuc});
                        pr_default.close(9);
                        dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                        /* Using cursor P012V12 */
                        pr_default.execute(10, new Object[] {A156EmpRuc});
                        // Unlike the other read loops, this one advances with readNext, so each
                        // row returned for the RUC is handled rather than just the first.
                        while ( (pr_default.getStatus(10) != 101) )
                        {
                           A1EmpCodigo = P012V12_A1EmpCodigo[0];
                           A1902EmpMigradaNube = P012V12_A1902EmpMigradaNube[0];
                           n1902EmpMigradaNube = P012V12_n1902EmpMigradaNube[0];
                           // For each company code, pnuc151 runs with the wizard header's user
                           // name and email. The migrated flag below is written whatever
                           // AV34SucessoSolicitacao comes back as.
                           new pnuc151(context ).execute(  A1EmpCodigo,  1,  AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarionombre,  AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarioemail,  "",  true, out  AV34SucessoSolicitacao) ;
                           A1902EmpMigradaNube = true;
                           n1902EmpMigradaNube = false;
                           /* Using cursor P012V13 */
                           pr_default.execute(11, new Object[] {n1902EmpMigradaNube, A1902EmpMigradaNube, A1EmpCodigo});
                           pr_default.close(11);
                           dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
                           pr_default.readNext(10);
                        }
                        pr_default.close(10);
                        /* Using cursor P012V14 */
                        pr_default.execute(12, new Object[] {A1286EmpStatus, A156EmpRuc});
                        pr_default.close(12);
                        dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
                        if (true) break;
                     }
                     pr_default.close(8);
                     // Checks that each value of the data-migration domain has at least one
                     // migration row for this RUC. AV32isMigTodosDados starts true and only a
                     // missing value turns it false. An empty domain leaves it true.
                     AV32isMigTodosDados = true;
                     AV48GXV5 = 1;
                     AV47GXV4 = gxdomaindatosmigracion.getValues();
                     while ( AV48GXV5 <= AV47GXV4.Count )
                     {
                        AV29MigDatosMigracion = AV47GXV4.GetNumeric(AV48GXV5);
                        AV49GXLvl108 = 0;
                        /* Using cursor P012V16 */
                        pr_default.execute(14, new Object[] {AV9SDTWizardMigracion_Empresa.gxTpr_Ruc, AV29MigDatosMigracion});
                        while ( (pr_default.getStatus(14) != 101) )
                        {
                           A1879MigSec = P012V16_A1879MigSec[0];
                           A1887MigDatosMigracion = P012V16_A1887MigDatosMigracion[0];
                           A1882MigRuc = P012V16_A1882MigRuc[0];
                           A1882MigRuc = P012V16_A1882MigRuc[0];
                           AV49GXLvl108 = 1;
                           pr_default.readNext(14);
                        }
                        pr_default.close(14);
                        if ( AV49GXLvl108 == 0 )
                        {
                           AV32isMigTodosDados = false;
                        }
                        // Stops at the first missing value. For example, with three domain values
                        // where only the first has a row, the second pass sets the flag false and
                        // the third value is never queried.
                        if ( ! AV32isMigTodosDados )
                        {
                           if (true) break;
                        }
                        AV48GXV5 = (int)(AV48GXV5+1);
                     }
                     if ( AV32isMigTodosDados )
                     {
                        /* Using cursor P012V18 */
                        pr_default.execute(15, new Object[] {AV9SDTWizardMigracion_Empresa.gxTpr_Ruc});
                        pr_default.close(15);
                        dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
                     }
                  }
               }
               else
               {
                  // pmig041 failed: the company gets a validation item carrying pmig041's own code
                  // and description. No row is updated on this path, so the header keeps the state
                  // 1 that S111 wrote.
                  AV22SDTWizardMigracion_Empresa_ErrorValidacion = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
                  AV22SDTWizardMigracion_Empresa_ErrorValidacion.gxTpr_Errorcode = AV26ErrorCode;
                  AV22SDTWizardMigracion_Empresa_ErrorValidacion.gxTpr_Errordsc = AV27ErrorDsc;
                  AV9SDTWizardMigracion_Empresa.gxTpr_Errorvalidacion.Add(AV22SDTWizardMigracion_Empresa_ErrorValidacion, 0);
               }
               AV38GXV1 = (int)(AV38GXV1+1);
            }
         }
         catch ( Exception e )
         {
            // An exception ends processing of the remaining companies. The error code and the
            // description are both set. cleanup still commits, so rows
            // written for earlier companies persist.
            AV26ErrorCode = 1;
            AV27ErrorDsc = e.ToString();
         }
         // Reached after a normal finish or a caught exception. The returnInSub exits above call
         // cleanup themselves, so every path ends with one commit.
         cleanup();
      }

      /// <summary>
      /// Gets a new sequence for TMIG001 from pnuc019, stores it in AV10MigSec, and inserts the
      /// header row with state 1 plus the type, RUC, business name, planned date and user from the
      /// wizard.
      /// </summary>
      protected void S111( )
      {
         GXt_int2 = AV10MigSec;
         new pnuc019(context ).execute(  "TMIG001", out  GXt_int2) ;
         AV10MigSec = GXt_int2;
         A1879MigSec = AV10MigSec;
         A1888MigTipo = AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Tipomigracion;
         A1882MigRuc = AV9SDTWizardMigracion_Empresa.gxTpr_Ruc;
         A1889MigRazSocial = AV9SDTWizardMigracion_Empresa.gxTpr_Razonsocial;
         A1891MigFechaProg = AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Fechaprogramada;
         A1892MigUsuarioNombre = AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarionombre;
         A1893MigUsuarioEmail = AV8SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarioemail;
         A1883MigEstado = 1;
         A1880MigInsId = Guid.Empty;
         n1880MigInsId = false;
         // The last assignment wins, so cursor 16 receives a null flag of true together with
         // Guid.Empty.
         n1880MigInsId = true;
         /* Using cursor P012V19 */
         pr_default.execute(16, new Object[] {A1879MigSec, A1888MigTipo, A1882MigRuc, A1889MigRazSocial, A1883MigEstado, A1891MigFechaProg, A1892MigUsuarioNombre, A1893MigUsuarioEmail, n1880MigInsId, A1880MigInsId});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
         // Status 1 after the insert sets context.Gx_err to 1 and the GXM_noupdate message;
         // otherwise both are cleared. The caller's loop goes on either way, so these values are
         // only visible through the context.
         if ( (pr_default.getStatus(16) == 1) )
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

      /// <summary>
      /// Inserts one branch row under AV10MigSec with the branch's company code and partner key.
      /// The key's null flag is false, so the key is written as a value even when it is empty.
      /// </summary>
      protected void S121( )
      {
         A1879MigSec = AV10MigSec;
         A1886MigEmpCodigoInHouse = AV11SDTWizardMigracion_Empresa_Sucursales.gxTpr_Empcodigo;
         A1895MigEmpClaveSocio = AV11SDTWizardMigracion_Empresa_Sucursales.gxTpr_Chaveparceiro;
         n1895MigEmpClaveSocio = false;
         /* Using cursor P012V20 */
         pr_default.execute(17, new Object[] {A1879MigSec, A1886MigEmpCodigoInHouse, n1895MigEmpClaveSocio, A1895MigEmpClaveSocio});
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("TMIG001Suc");
         if ( (pr_default.getStatus(17) == 1) )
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

      /// <summary>
      /// Inserts one data row under AV10MigSec with the data kind, state 1 and the record count.
      /// The count's null flag is false, so a zero count is stored as zero.
      /// </summary>
      protected void S131( )
      {
         A1879MigSec = AV10MigSec;
         A1887MigDatosMigracion = AV12SDTWizardMigracion_Empresa_Datos.gxTpr_Datosmigracion;
         A1896MigDatEstado = 1;
         A1899MigDatTotalRegistros = AV12SDTWizardMigracion_Empresa_Datos.gxTpr_Cantidadregistros;
         n1899MigDatTotalRegistros = false;
         /* Using cursor P012V21 */
         pr_default.execute(18, new Object[] {A1879MigSec, A1887MigDatosMigracion, A1896MigDatEstado, n1899MigDatTotalRegistros, A1899MigDatTotalRegistros});
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
         if ( (pr_default.getStatus(18) == 1) )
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

      /// <summary>
      /// Commits all writes made through pr_default in this run, then closes the connections only
      /// when this instance created its own context, and ends the program.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig004",pr_default);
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
      /// Prepares the buffers and builds pr_default. It must run before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each P012V* array holds one element, and the data store provider fills it with the
         // current row of its cursor. The read loops copy element 0 into the matching A* field.
         P012V2_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
         P012V2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P012V2_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = Guid.Empty;
         AV16ParIdentificadorDorravia = Guid.Empty;
         AV9SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
         AV11SDTWizardMigracion_Empresa_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
         AV12SDTWizardMigracion_Empresa_Datos = new SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem(context);
         AV15auxSDTWizardMigracion = new SdtSDTWizardMigracion(context);
         AV14SDTMigracionEntrada = new SdtSDTMigracionEntrada(context);
         P012V3_A1324ParVerDatabase = new decimal[1] ;
         P012V3_n1324ParVerDatabase = new bool[] {false} ;
         P012V3_A224ParCodigo = new long[1] ;
         AV33ParVerDatabase = 0;
         AV30XMLSDTMigracionEntrada = "";
         AV18compactado = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV20criptografado = "";
         AV17MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV31RetornoXML = "";
         AV24criptografadoRetorno_decrypted = "";
         GXt_char1 = "";
         AV25criptografadoRetorno_unzip = "";
         AV21SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
         AV22SDTWizardMigracion_Empresa_ErrorValidacion = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
         P012V4_A1879MigSec = new long[1] ;
         P012V4_A1883MigEstado = new short[1] ;
         P012V4_A1890MigMotivoError = new string[] {""} ;
         P012V4_n1890MigMotivoError = new bool[] {false} ;
         A1890MigMotivoError = "";
         P012V7_A1879MigSec = new long[1] ;
         P012V7_A1881MigSecRemoto = new long[1] ;
         P012V10_A156EmpRuc = new string[] {""} ;
         P012V10_A1286EmpStatus = new short[1] ;
         A156EmpRuc = "";
         P012V12_A156EmpRuc = new string[] {""} ;
         P012V12_A1EmpCodigo = new long[1] ;
         P012V12_A1902EmpMigradaNube = new bool[] {false} ;
         P012V12_n1902EmpMigradaNube = new bool[] {false} ;
         AV47GXV4 = new GxSimpleCollection<short>();
         P012V16_A1879MigSec = new long[1] ;
         P012V16_A1887MigDatosMigracion = new short[1] ;
         P012V16_A1882MigRuc = new string[] {""} ;
         A1882MigRuc = "";
         A1889MigRazSocial = "";
         A1891MigFechaProg = (DateTime)(DateTime.MinValue);
         A1892MigUsuarioNombre = "";
         A1893MigUsuarioEmail = "";
         A1880MigInsId = Guid.Empty;
         Gx_emsg = "";
         A1895MigEmpClaveSocio = "";
         // The outer array is indexed by cursor number, 0 through 18, so its order must match the
         // numbers passed to execute. Cursors that return no columns get empty arrays.
         pr_default = new DataStoreProvider(context, new pmig004__default(),
            new Object[][] {
                new Object[] {
               P012V2_A1774ParIdentificadorDorraVia, P012V2_n1774ParIdentificadorDorraVia, P012V2_A224ParCodigo
               }
               , new Object[] {
               P012V3_A1324ParVerDatabase, P012V3_n1324ParVerDatabase, P012V3_A224ParCodigo
               }
               , new Object[] {
               P012V4_A1879MigSec, P012V4_A1883MigEstado, P012V4_A1890MigMotivoError, P012V4_n1890MigMotivoError
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P012V7_A1879MigSec, P012V7_A1881MigSecRemoto
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P012V10_A156EmpRuc, P012V10_A1286EmpStatus
               }
               , new Object[] {
               }
               , new Object[] {
               P012V12_A156EmpRuc, P012V12_A1EmpCodigo, P012V12_A1902EmpMigradaNube, P012V12_n1902EmpMigradaNube
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P012V16_A1879MigSec, P012V16_A1887MigDatosMigracion, P012V16_A1882MigRuc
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
         /* Execute initializers logic */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Returned to the caller. It is set by pmig041 for each company, or to 1 by the catch block.
      /// </summary>
      private short AV26ErrorCode ;
      private short A1883MigEstado ;
      private short A1286EmpStatus ;
      private short AV29MigDatosMigracion ;
      /// <summary>
      /// Set to 1 when cursor 14 returns any row for the current domain value, and reset to 0
      /// before each value.
      /// </summary>
      private short AV49GXLvl108 ;
      private short A1887MigDatosMigracion ;
      private short A1888MigTipo ;
      private short A1896MigDatEstado ;
      private int AV38GXV1 ;
      private int AV39GXV2 ;
      private int AV40GXV3 ;
      private int AV48GXV5 ;
      private int GX_INS235 ;
      private int GX_INS236 ;
      private int GX_INS239 ;
      private long A224ParCodigo ;
      /// <summary>
      /// Sequence of the company being processed. S111 sets it, and everything else written for
      /// that company is keyed by it.
      /// </summary>
      private long AV10MigSec ;
      private long A1879MigSec ;
      private long A1881MigSecRemoto ;
      private long A1EmpCodigo ;
      private long GXt_int2 ;
      private long A1886MigEmpCodigoInHouse ;
      private long A1899MigDatTotalRegistros ;
      private decimal A1324ParVerDatabase ;
      private decimal OV33ParVerDatabase ;
      /// <summary>
      /// Database version read from cursor 1. It carries over from the previous company when the
      /// cursor returns no row.
      /// </summary>
      private decimal AV33ParVerDatabase ;
      private string scmdbuf ;
      /// <summary>
      /// Scratch string reused as the out target for pnuc399 and both pnuc005 calls, so each value
      /// must be copied out before the next call.
      /// </summary>
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private string A1882MigRuc ;
      private string Gx_emsg ;
      private DateTime A1891MigFechaProg ;
      private bool n1774ParIdentificadorDorraVia ;
      /// <summary>
      /// Tested after S111, S121 and S131; when true, executePrivate calls cleanup and returns at
      /// once.
      /// </summary>
      private bool returnInSub ;
      private bool n1324ParVerDatabase ;
      private bool n1890MigMotivoError ;
      private bool A1902EmpMigradaNube ;
      private bool n1902EmpMigradaNube ;
      private bool AV34SucessoSolicitacao ;
      /// <summary>
      /// True only when every domain value had a migration row for the current RUC, which is the
      /// condition for running cursor 15.
      /// </summary>
      private bool AV32isMigTodosDados ;
      private bool n1880MigInsId ;
      private bool n1895MigEmpClaveSocio ;
      private bool n1899MigDatTotalRegistros ;
      private string AV30XMLSDTMigracionEntrada ;
      private string AV18compactado ;
      private string AV20criptografado ;
      private string AV31RetornoXML ;
      private string AV24criptografadoRetorno_decrypted ;
      private string AV25criptografadoRetorno_unzip ;
      private string AV27ErrorDsc ;
      private string A1890MigMotivoError ;
      private string A1889MigRazSocial ;
      private string A1892MigUsuarioNombre ;
      private string A1893MigUsuarioEmail ;
      private string A1895MigEmpClaveSocio ;
      private Guid A1774ParIdentificadorDorraVia ;
      private Guid AV16ParIdentificadorDorravia ;
      private Guid A1880MigInsId ;
      private IGxDataStore dsDefault ;
      private SdtSDTWizardMigracion aP0_SDTWizardMigracion ;
      private GxSimpleCollection<short> AV47GXV4 ;
      /// <summary>
      /// Single provider shared by all cursors in this run. cleanup commits it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private Guid[] P012V2_A1774ParIdentificadorDorraVia ;
      private bool[] P012V2_n1774ParIdentificadorDorraVia ;
      private long[] P012V2_A224ParCodigo ;
      private decimal[] P012V3_A1324ParVerDatabase ;
      private bool[] P012V3_n1324ParVerDatabase ;
      private long[] P012V3_A224ParCodigo ;
      private long[] P012V4_A1879MigSec ;
      private short[] P012V4_A1883MigEstado ;
      private string[] P012V4_A1890MigMotivoError ;
      private bool[] P012V4_n1890MigMotivoError ;
      private long[] P012V7_A1879MigSec ;
      private long[] P012V7_A1881MigSecRemoto ;
      private string[] P012V10_A156EmpRuc ;
      private short[] P012V10_A1286EmpStatus ;
      private string[] P012V12_A156EmpRuc ;
      private long[] P012V12_A1EmpCodigo ;
      private bool[] P012V12_A1902EmpMigradaNube ;
      private bool[] P012V12_n1902EmpMigradaNube ;
      private long[] P012V16_A1879MigSec ;
      private short[] P012V16_A1887MigDatosMigracion ;
      private string[] P012V16_A1882MigRuc ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      /// <summary>
      /// The caller's wizard request. Its company items are read in order and receive validation
      /// error entries.
      /// </summary>
      private SdtSDTWizardMigracion AV8SDTWizardMigracion ;
      private SdtSDTWizardMigracion AV15auxSDTWizardMigracion ;
      private SdtSDTWizardMigracion_EmpresaItem AV9SDTWizardMigracion_Empresa ;
      private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV11SDTWizardMigracion_Empresa_Sucursales ;
      private SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem AV12SDTWizardMigracion_Empresa_Datos ;
      private SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem AV22SDTWizardMigracion_Empresa_ErrorValidacion ;
      private SdtSDTMigracionEntrada AV14SDTMigracionEntrada ;
      private SdtMigrateGxCrypt AV17MigrateGxCrypt ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtSDTMigracionRetorno AV21SDTMigracionRetorno ;
   }

}
