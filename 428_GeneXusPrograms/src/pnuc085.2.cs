/*
 * Seeds three access profiles for the company whose EmpRuc is passed in, along with the object
 * permissions for each. For each profile, executePrivate takes a profile code from pnuc095,
 * inserts a TNUC005 row with the profile name and PerWebSincronizar set to true, and then inserts
 * one TNUC006 row per object name under that code. The object rows are written by four
 * subroutines. They share no parameters and instead read the fields AV10EmpRuc, AV13PerCodigo and
 * AV12Objeto, so the caller must set the object name, and the profile code for the current block,
 * before each call. S121 stores a consult-only flag set, while S131, S141 and S151 set all four
 * flags to 1. Every insert goes through pr_default, whose cursor numbers index the statements
 * defined in pnuc085__default, and cleanup commits all of the rows in one call at the end.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Resources ;
using GeneXus.Procedure ;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Strings ;
using GeneXus.XML ;
using System.Xml.Serialization ;
using GeneXus.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object that keeps its input and the profile being filled in instance fields.
   /// execute runs the work on the caller's context, while executeSubmit queues a separate instance
   /// on a thread-pool thread.
   /// </summary>
   public class pnuc085 : GXProcedure
   {
      /// <summary>
      /// Stand-alone construction: it builds its own GxContext, loads the data stores and sets
      /// IsMain to true, which makes cleanup close the connections afterwards. executeSubmit uses
      /// this constructor for its background instance.
      /// </summary>
      public pnuc085( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc085( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. initialize must run before executePrivate because it creates
      /// pr_default, which every insert uses. When this returns, cleanup has already committed.
      /// </summary>
      public void execute( string aP0_EmpRuc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant. The work runs on a new pnuc085 with its own context, which
      /// receives this context's submit settings through SetSubmitInitialConfig. The caller returns
      /// before any row is written and gets no Gx_err status back.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         pnuc085 objpnuc085;
         objpnuc085 = new pnuc085();
         objpnuc085.AV10EmpRuc = aP0_EmpRuc;
         objpnuc085.context.SetSubmitInitialConfig(context);
         objpnuc085.initialize();
         // PropagateCulture wraps the callback so the queued thread runs with the submitting
         // thread's culture. The new instance travels as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc085);
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance queued by executeSubmit, and the work runs
      /// on that instance, not on this one.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // An exception is written to the event log with a fixed label and then rethrown, so it
         // still leaves the worker thread.
         try
         {
            ((pnuc085)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Writes three profiles in a fixed order ("Consulta", "Digitación", "Mantenimiento"). Each
      /// block resets the code, asks pnuc095 for a new one, inserts the profile row and then
      /// inserts its object rows. Every object row in a block uses the AV13PerCodigo set at the
      /// start of that block.
      /// </summary>
      private void executePrivate( )
      {
         // The code is reset before each block so that pnuc095's out value is the only source of
         // the new profile code.
         AV13PerCodigo = 0 ;
         GXt_int1 = AV13PerCodigo;
         // pnuc095 receives the table name "TNUC005" and the company's EmpRuc. Whatever it returns
         // through GXt_int1 becomes the code of the profile inserted next.
         new GeneXus.Programs.pnuc095(context ).execute( "TNUC005", AV10EmpRuc, out  GXt_int1) ;
         AV13PerCodigo = GXt_int1;
         // The A fields are the values bound to the INSERT. Cursor 0 reads them in the order
         // EmpRuc, PerCodigo, PerNome, PerWebSincronizar, matching prmP00C82.
         A156EmpRuc = AV10EmpRuc;
         A8PerCodigo = AV13PerCodigo;
         A9PerNome = "Consulta";
         A999PerWebSincronizar = true;
         /* Using cursor P00C82 */
         pr_default.execute(0, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
         // Each cursor is closed right after it runs, and its status is read after the close.
         pr_default.close(0);
         // Marks TNUC005 as updated in the data store's smart cache, so later reads of that table
         // are not served from stale cached results.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC005");
         // Status 1 sets Gx_err to 1 and loads the GXM_noupdate message. Any other status resets
         // both. Every later insert overwrites these values, so after the run they reflect only
         // the last statement.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // AV12Objeto is reassigned before every subroutine call. S111 may replace it with
         // pnuc021's output, so the previous value cannot be reused.
         AV12Objeto = "FENMERO";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         // When returnInSub is set, cleanup commits the rows inserted so far, and the method
         // returns without writing the remaining objects or profiles.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "NORVATO";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HRPT001";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA036";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL054";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DETALLES CFE";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL026";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Second block. A fresh code from pnuc095 replaces AV13PerCodigo, so every TNUC006 row
         // written after this point belongs to "Digitación".
         AV13PerCodigo = 0 ;
         GXt_int1 = AV13PerCodigo;
         new GeneXus.Programs.pnuc095(context ).execute( "TNUC005", AV10EmpRuc, out  GXt_int1) ;
         AV13PerCodigo = GXt_int1;
         // The same EmpRuc is bound again. Cursor 1 takes the same four parameters as cursor 0.
         A156EmpRuc = AV10EmpRuc;
         A8PerCodigo = AV13PerCodigo;
         A9PerNome = "Digitación";
         A999PerWebSincronizar = true;
         /* Using cursor P00C83 */
         pr_default.execute(1, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
         pr_default.close(1);
         // Same cache flag and status handling as the first block, here for cursor 1.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC005");
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // S131 stores 1 in all four flags for each object in this block.
         AV12Objeto = "FENMERO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CFE RECIBIDOS";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HRPT001";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA029";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // This object is passed to S121 in this block, so under "Digitación" its row gets
         // Alterar, Incluir and Excluir 0 with Consultar 1, while the objects around it get all
         // four flags.
         AV12Objeto = "PELNORA036";
         /* Execute user subroutine: 'MODIFICAAUTORIZADO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL018";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RECEPTORES DIGITACIÓN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "ÍTEMS DIGITACIÓN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "ANULACIÓN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-FACTURA";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-TICKET";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-REMITO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-RESGUARDO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-BOLETA";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DETALLES CFE";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE SOBRE";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CONSULTAR DATOS DEL RUT";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "REGISTRO E IMPORTACIÓN DE CAE";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CONSULTA DE LA CAE";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "Editar CAE";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "AGREGAR LOGOTIPOS";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA018";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "MANDANTES DIGITACIÖN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL054";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL026";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL058";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
         /* Execute user subroutine: 'MODIFICADIREITOADM' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Third block. AV13PerCodigo now takes the code that pnuc095 returns for "Mantenimiento",
         // and the following S141 and S151 rows use it.
         AV13PerCodigo = 0 ;
         GXt_int1 = AV13PerCodigo;
         new GeneXus.Programs.pnuc095(context ).execute( "TNUC005", AV10EmpRuc, out  GXt_int1) ;
         AV13PerCodigo = GXt_int1;
         A156EmpRuc = AV10EmpRuc;
         A8PerCodigo = AV13PerCodigo;
         A9PerNome = "Mantenimiento";
         A999PerWebSincronizar = true;
         /* Using cursor P00C84 */
         pr_default.execute(2, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
         // Cursor 2 inserts the third TNUC005 row. Its status handling matches cursors 0 and 1.
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC005");
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // S141 stores 1 in all four flags, the same values S131 writes.
         AV12Objeto = "FENMERO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CFE RECIBIDOS";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HRPT001";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA029";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA036";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA037";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL018";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RECEPTORES DIGITACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "ÍTEMS DIGITACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DATOS DE LA EMPRESA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA030";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CLAVE DE ACCESO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "LOGOTIPO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA025";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL054";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL026";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL058";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HCAE001";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HCAE002";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HCAE005";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA016";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA049";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "IMPRESIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CERTIFICADOS";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA026";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "ANULACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CERTIFICACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "TAREAS AGENDADAS DE LA EMPRESA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-FACTURA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-TICKET";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-REMITO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-RESGUARDO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN E-BOLETA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "DETALLES CFE";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE SOBRE";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "MANDANTES DIGITACIÖN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PUNTO DE EMISIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA018";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "CONFIGURACIONES DEL DORRAVIA WEB";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA059";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA066";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HLIC001";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "RENVIVEL059";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA023";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "VELSADEX";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "IMPORTACIÓN DE REPORTE DIARIO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "IMPORTACIÓN de CFE RECIBIDO";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HRPT016";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "HRPT017";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "INFORMES DE GESTIÓN - CONFIGURACIÓN";
         /* Execute user subroutine: 'MODIFICACOMPLETO' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // S151 writes the same flags as S141. The objects passed here, PELNORA029 and PELNORA037,
         // already received a rights row for this profile above. PELNORA002 and PELNORA037 appear again
         // below, so each of these calls adds another INSERT for the same EmpRuc, object and
         // profile.
         AV12Objeto = "PELNORA029";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         // Same early-exit check as after every other subroutine call.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA037";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA002";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA037";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA002";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12Objeto = "PELNORA002";
         /* Execute user subroutine: 'MODIFICACOMPLETOEALTERARWEB' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Normal end. cleanup commits every row from all three blocks in one CommitDataStores
         // call, then exits.
         cleanup();
      }

      /// <summary>
      /// S111 passes AV12Objeto to pnuc021 and replaces it with the returned value through
      /// GXt_char2. Every row-writing subroutine calls it first, so the SisObjNome stored is
      /// pnuc021's output, not the literal that executePrivate assigned.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICAOBJETO' Routine */
         GXt_char2 = AV12Objeto;
         new GeneXus.Programs.pnuc021(context ).execute( AV12Objeto, out  GXt_char2) ;
         AV12Objeto = GXt_char2;
      }

      /// <summary>
      /// S121 writes one TNUC006 row for AV10EmpRuc, AV12Objeto and AV13PerCodigo through cursor 3,
      /// with Alterar, Excluir and Incluir 0 and Consultar 1.
      /// </summary>
      protected void S121( )
      {
         /* 'MODIFICAAUTORIZADO' Routine */
         S111 ();
         // Returns before any field is bound if returnInSub is set, so no row is written for this
         // object.
         if (returnInSub) return;
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV12Objeto;
         A8PerCodigo = AV13PerCodigo;
         // The flags are short values bound as Int16 with length 1. For example, 0 and 1 both fit
         // that width.
         A7PerAlterar = 0;
         A11PerExcluir = 0;
         A10PerConsultar = 1;
         A12PerIncluir = 0;
         /* Using cursor P00C85 */
         pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         // Binding is positional. The array order EmpRuc, SisObjNome, PerCodigo, Alterar, Incluir,
         // Excluir, Consultar follows prmP00C85, not the order of the assignments above.
         // Reordering the array would store a flag in the wrong column.
         pr_default.close(3);
         // The TNUC006 cache entry is flagged after each object row. The profile table was flagged
         // separately in executePrivate.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
         // Same status rule as the profile inserts, so Gx_err shows only this row's outcome until
         // the next insert.
         if ( (pr_default.getStatus(3) == 1) )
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
      /// S131 works like S121 but binds 1 for Alterar, Excluir, Consultar and Incluir, and runs
      /// through cursor 4.
      /// </summary>
      protected void S131( )
      {
         /* 'MODIFICADIREITOADM' Routine */
         S111 ();
         // Skips this object when returnInSub is set after S111.
         if (returnInSub) return;
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV12Objeto;
         A8PerCodigo = AV13PerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00C86 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         // Cursor 4 has the same SQL and parameter layout as cursor 3. Only the bound flag values
         // differ.
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
         if ( (pr_default.getStatus(4) == 1) )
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
      /// S141 binds the same values as S131 (all four flags 1) but runs through cursor 5.
      /// </summary>
      protected void S141( )
      {
         /* 'MODIFICACOMPLETO' Routine */
         S111 ();
         // Same early return as in S121 and S131.
         if (returnInSub) return;
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV12Objeto;
         A8PerCodigo = AV13PerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00C87 */
         pr_default.execute(5, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         // Status and cache handling are identical to the other object inserts.
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
         if ( (pr_default.getStatus(5) == 1) )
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
      /// S151 binds all four flags as 1 through cursor 6, the last entry in def. Its row layout
      /// matches S131 and S141.
      /// </summary>
      protected void S151( )
      {
         /* 'MODIFICACOMPLETOEALTERARWEB' Routine */
         S111 ();
         // Same early return when returnInSub is set.
         if (returnInSub) return;
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV12Objeto;
         A8PerCodigo = AV13PerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00C88 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         // Cursor 6 uses the same TNUC006 INSERT text as cursors 3 to 5.
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
         if ( (pr_default.getStatus(6) == 1) )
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
      /// Runs on both the normal path and every early return. It commits through pr_default, closes
      /// connections only when this instance created its own context (IsMain), and then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc085",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty, because executePrivate and the subroutines close each cursor right after running
      /// it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the string fields to empty and creates pr_default over pnuc085__default. The outer
      /// array holds seven empty entries, one per cursor, in the same order as getCursors. Gx_err
      /// is cleared so a run starts without an error status.
      /// </summary>
      public override void initialize( )
      {
         A156EmpRuc = "";
         A9PerNome = "";
         Gx_emsg = "";
         AV12Objeto = "";
         GXt_char2 = "";
         A14SisObjNome = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc085__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Permission flags bound as Int16. S121 stores 0 or 1 in them, and S131, S141 and S151 store
      /// 1.
      /// </summary>
      private short A7PerAlterar ;
      private short A11PerExcluir ;
      private short A10PerConsultar ;
      private short A12PerIncluir ;
      private int GX_INS118 ;
      private int GX_INS119 ;
      /// <summary>
      /// Code of the profile currently being filled. It is set once per block from pnuc095 and read
      /// by each row-writing subroutine.
      /// </summary>
      private long AV13PerCodigo ;
      /// <summary>
      /// Bound copy of the profile code, used by both the TNUC005 and TNUC006 inserts.
      /// </summary>
      private long A8PerCodigo ;
      /// <summary>
      /// Holds pnuc095's out value before it is copied into AV13PerCodigo.
      /// </summary>
      private long GXt_int1 ;
      /// <summary>
      /// Input company key. It is copied into A156EmpRuc before every insert and bound as Char with
      /// length 30.
      /// </summary>
      private string AV10EmpRuc ;
      private string A156EmpRuc ;
      /// <summary>
      /// Message from the latest insert: the GXM_noupdate text on status 1, empty otherwise.
      /// </summary>
      private string Gx_emsg ;
      /// <summary>
      /// Holds pnuc021's out value before it replaces AV12Objeto.
      /// </summary>
      private string GXt_char2 ;
      /// <summary>
      /// Bound as true for each of the three profile rows.
      /// </summary>
      private bool A999PerWebSincronizar ;
      /// <summary>
      /// Early-exit flag checked after each subroutine call. When it is set, the run commits and
      /// stops.
      /// </summary>
      private bool returnInSub ;
      private string A9PerNome ;
      /// <summary>
      /// Object name for the next TNUC006 row. It is set by executePrivate and may be rewritten by
      /// S111.
      /// </summary>
      private string AV12Objeto ;
      /// <summary>
      /// Bound copy of the object name, limited by its VarChar(100) parameter.
      /// </summary>
      private string A14SisObjNome ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize. The index passed to execute, close and getStatus selects the cursor
      /// at that position in pnuc085__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL text and parameter definitions for the seven INSERT statements that pnuc085
   /// runs through pr_default.
   /// </summary>
   public class pnuc085__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def if needed and wraps each entry as an UpdateCursor. Array position equals cursor
      /// number: 0 to 2 insert into TNUC005, and 3 to 6 insert into TNUC006.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, built on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are built only while def is null. Later calls reuse the existing array.
       if ( def == null )
       {
        Object[] prmP00C82;
        // Profile insert parameters: EmpRuc Char 30, PerCodigo Int64 with 10 digits, PerNome NChar
        // 30, and PerWebSincronizar Boolean, in the order executePrivate passes values.
        prmP00C82 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerNome",GXType.NChar,30,0) ,
        new ParDef("@PerWebSincronizar",GXType.Boolean,4,0)
        };
        Object[] prmP00C83;
        // Same layout as prmP00C82, used by cursor 1.
        prmP00C83 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerNome",GXType.NChar,30,0) ,
        new ParDef("@PerWebSincronizar",GXType.Boolean,4,0)
        };
        Object[] prmP00C84;
        // Same layout as prmP00C82, used by cursor 2.
        prmP00C84 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerNome",GXType.NChar,30,0) ,
        new ParDef("@PerWebSincronizar",GXType.Boolean,4,0)
        };
        Object[] prmP00C85;
        // Object-row parameters. The flag order Alterar, Incluir, Excluir, Consultar must match
        // the value array built in S121.
        prmP00C85 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerAlterar",GXType.Int16,1,0) ,
        new ParDef("@PerIncluir",GXType.Int16,1,0) ,
        new ParDef("@PerExcluir",GXType.Int16,1,0) ,
        new ParDef("@PerConsultar",GXType.Int16,1,0)
        };
        Object[] prmP00C86;
        // Same layout as prmP00C85, used by S131.
        prmP00C86 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerAlterar",GXType.Int16,1,0) ,
        new ParDef("@PerIncluir",GXType.Int16,1,0) ,
        new ParDef("@PerExcluir",GXType.Int16,1,0) ,
        new ParDef("@PerConsultar",GXType.Int16,1,0)
        };
        Object[] prmP00C87;
        // Same layout as prmP00C85, used by S141.
        prmP00C87 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerAlterar",GXType.Int16,1,0) ,
        new ParDef("@PerIncluir",GXType.Int16,1,0) ,
        new ParDef("@PerExcluir",GXType.Int16,1,0) ,
        new ParDef("@PerConsultar",GXType.Int16,1,0)
        };
        Object[] prmP00C88;
        // Same layout as prmP00C85, used by S151.
        prmP00C88 = new Object[] {
        new ParDef("@EmpRuc",GXType.Char,30,0) ,
        new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
        new ParDef("@PerCodigo",GXType.Int64,10,0) ,
        new ParDef("@PerAlterar",GXType.Int16,1,0) ,
        new ParDef("@PerIncluir",GXType.Int16,1,0) ,
        new ParDef("@PerExcluir",GXType.Int16,1,0) ,
        new ParDef("@PerConsultar",GXType.Int16,1,0)
        };
        // Entry order must match the cursor numbers used in pnuc085. Every entry is a plain INSERT
        // with no existence check, so each call adds a new row.
        def= new CursorDef[] {
            new CursorDef("P00C82", "INSERT INTO TNUC005 (EmpRuc, PerCodigo, PerNome, PerWebSincronizar) VALUES (@EmpRuc, @PerCodigo, @PerNome, @PerWebSincronizar)", GxErrorMask.GX_NOMASK,prmP00C82)
           ,new CursorDef("P00C83", "INSERT INTO TNUC005 (EmpRuc, PerCodigo, PerNome, PerWebSincronizar) VALUES (@EmpRuc, @PerCodigo, @PerNome, @PerWebSincronizar)", GxErrorMask.GX_NOMASK,prmP00C83)
           ,new CursorDef("P00C84", "INSERT INTO TNUC005 (EmpRuc, PerCodigo, PerNome, PerWebSincronizar) VALUES (@EmpRuc, @PerCodigo, @PerNome, @PerWebSincronizar)", GxErrorMask.GX_NOMASK,prmP00C84)
           ,new CursorDef("P00C85", "INSERT INTO TNUC006 (EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerIncluir, PerExcluir, PerConsultar) VALUES (@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00C85)
           ,new CursorDef("P00C86", "INSERT INTO TNUC006 (EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerIncluir, PerExcluir, PerConsultar) VALUES (@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00C86)
           ,new CursorDef("P00C87", "INSERT INTO TNUC006 (EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerIncluir, PerExcluir, PerConsultar) VALUES (@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00C87)
           ,new CursorDef("P00C88", "INSERT INTO TNUC006 (EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerIncluir, PerExcluir, PerConsultar) VALUES (@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00C88)
        };
       }
    }

 }

}
