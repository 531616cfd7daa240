/*
 * Seeds the database through a GeneXus procedure and returns any error as a formatted string. When
 * the input flag equals "N", it first inserts one row each into TNUC001, TNUC002 and TNUC015; in
 * every case it then walks a fixed list of TNUC003 rows, loading four AV fields and calling S111
 * for each. S111 passes the name through pnuc021, tries an INSERT, and when the insert reports
 * status 1 it runs an UPDATE keyed by that name, so running the procedure again refreshes existing
 * rows. The pnuc014__default helper holds the five SQL statements and binds parameters by cursor
 * index. That index is the same number passed to pr_default.execute.
 */
using System ;
using System.Data ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all working state in instance fields rather than locals. Callers must go through
   /// execute, executeUdp or executeSubmit, because each one sets the input, runs initialize and
   /// only then runs executePrivate.
   /// </summary>
   public class pnuc014 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone entry used with a window handle and Java model context. It builds its own
      /// GxContext and loads the data stores, so IsMain is true and cleanup will close this
      /// context's connections.
      /// </summary>
      public pnuc014( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd,
                 jContext )
      {
         IsMain = true ;
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless standalone constructor. It sets up the same state as the handle-based one,
      /// and executeSubmit uses it to get a fresh instance with its own context.
      /// </summary>
      public pnuc014( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure. It reuses the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc014( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the shared-context constructor, but it also forwards the handle and model context
      /// to the base class.
      /// </summary>
      public pnuc014( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd,
                 jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has nothing to release, because the cursors are closed right after each statement.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It resets the error text before initialize and executePrivate run, then
      /// copies AV15ErrorDsc to the out parameter. The result is an empty string on success, or the
      /// formatted message built in the catch block of executePrivate.
      /// </summary>
      public void execute( string aP0_ApenasObjetos ,
                           out string aP1_ErrorDsc )
      {
         this.AV9ApenasObjetos = aP0_ApenasObjetos;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same flow as execute, but it returns the error description instead of using an out
      /// parameter; an empty string means no exception was caught.
      /// </summary>
      public string executeUdp( string aP0_ApenasObjetos )
      {
         this.AV9ApenasObjetos = aP0_ApenasObjetos;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorDsc=this.AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a separate instance that has its own
      /// context. SetSubmitInitialConfig copies the configuration from this context into that
      /// instance's context.
      /// </summary>
      public void executeSubmit( string aP0_ApenasObjetos ,
                                 out string aP1_ErrorDsc )
      {
         pnuc014 objpnuc014;
         objpnuc014 = new pnuc014();
         objpnuc014.AV9ApenasObjetos = aP0_ApenasObjetos;
         objpnuc014.AV15ErrorDsc = "" ;
         // Must run before initialize on the new instance, so that the DataStoreProvider is built
         // over the configured context.
         objpnuc014.context.SetSubmitInitialConfig(context);
         objpnuc014.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture. The new instance is passed as the state object and cast back in
         // executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc014);
         // Assigned from this instance's AV15ErrorDsc, which is still empty. The queued instance
         // may not have run yet, so its error text is not returned here.
         aP1_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Entry point for the thread-pool worker. executePrivate already catches its own exceptions,
      /// so this handler only sees failures raised outside that try block, such as in cleanup.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc014)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log before rethrowing, so the failure is recorded
            // even if nothing on the worker thread observes it.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      /// <summary>
      /// Runs the seeding in a fixed order: the optional base rows first, then every TNUC003 row.
      /// Any exception jumps to the catch block, which stops the remaining rows and turns the
      /// exception into the error text. cleanup runs on both the normal and the caught path.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            // An exact, case-sensitive comparison with "N". Any other value, including an empty
            // string, skips the three base inserts and runs only the TNUC003 rows.
            if ( StringUtil.StrCmp(AV9ApenasObjetos, "N") == 0 )
            {
               // Sets the TNUC001 values that feed cursor 0: the table name and the starting code
               // 1. A1EmpCodigo is passed as it stands.
               A17UltTabela = "TNUC005";
               /*
                  INSERT RECORD ON TABLE TNUC001

               */
               A15UltCodigo = 1;
               /* Using cursor P000Y2 */
               pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
               // The status is read only after close. The code relies on the provider keeping the
               // outcome of cursor 0's execute available under that index.
               pr_default.close(0);
               // Runs whether or not the insert succeeded, so the table is always flagged as
               // updated after an attempt.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC001") ;
               // Status 1 sets Gx_err and the GXM_noupdate message but does nothing else. Unlike
               // the TNUC003 rows, these base rows have no UPDATE fallback, so a rerun leaves any
               // existing row unchanged.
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
               /* End Insert */
               /*
                  INSERT RECORD ON TABLE TNUC002

               */
               A491UsrCodigo = 1;
               // Fixed values for the single user row that goes into TNUC002 with code 1.
               A486UsrEmail = "SOPORTE";
               A24UsrNome = "SOPORTE";
               GXt_char1 = A25UsrSenha;
               // GXt_char1 is shared scratch space. It receives pnuc005's output through the out
               // parameter, and the value it held before the call is not used.
               new pnuc005(context, remoteHandle, jContext).execute( out  GXt_char1);
               // The stored password is the Encrypt64 result, not plain text. The string returned
               // by pnuc005 is passed as the second argument, so changing pnuc005's output changes
               // the stored value.
               A25UsrSenha = GeneXus.Encryption.Crypto.Encrypt64( "123", GXt_char1);
               A18UsrAtivo = true;
               A1404UsrTipo = "A";
               A21UsrCorporativo = false;
               A1001UsrWebSincronizar = false;
               A1003UsrWebEliminar = false;
               /* Using cursor P000Y3 */
               pr_default.execute(1, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo});
               // Same pattern as cursor 0: close, flag the table, then check the status, which
               // sets Gx_err only.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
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
               /* End Insert */
               /*
                  INSERT RECORD ON TABLE TNUC015

               */
               A251UnsTabela = "TNUC002";
               // Inserts a TNUC015 row that pairs the table name TNUC002 with code 1, the same
               // code the user row received above.
               A252UnsCodigo = 1;
               /* Using cursor P000Y4 */
               pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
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
               /* End Insert */
            }
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "ANULACIÓN";
            // Each TNUC003 block below follows one pattern: set name, description, additional
            // description and group, then call S111. An empty additional description is still
            // bound as an empty string, not NULL, because S111 clears the null flag.
            AV11SisObjDescricao = "ANULACIÓN DE RANGOS DE CFE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            // S111 reads the four AV fields at the moment of the call. The fields must be set
            // before each call, because S111 does not reset them.
            S111( ) ;
            // After every S111 call the returnInSub flag is checked. When it is set, cleanup runs
            // and the method returns, skipping all rows after this one.
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CERTIFICADOS";
            AV11SisObjDescricao = "CAMBIAR CERTIFICADOS DE LA EMPRESA";
            AV12SisObjAdcDescricao = "CONSULTAR CERTIFICADOS DE LA EMPRESA";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CFE RECIBIDOS";
            AV11SisObjDescricao = "RESPONDER CFE RECIBIDOS DE LA EMPRESA";
            AV12SisObjAdcDescricao = "VISUALIZAR CFE RECIBIDOS DE LA EMPRESA";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DATOS DE LA EMPRESA";
            AV11SisObjDescricao = "CAMBIAR DATOS DE LA EMPRESA";
            AV12SisObjAdcDescricao = "VISUALIZAR DATOS DE LA EMPRESA";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DESCARGA DE EMAILS";
            AV11SisObjDescricao = "CONFIGURACIÓN DE DESCARGA DE E-MAILS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PERSONALIZAR E-MAIL ENVIO";
            AV11SisObjDescricao = "PERSONALIZAR MENSAJES ENVIADAS POR E-MAIL";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "EMAIL ENVÍO";
            AV11SisObjDescricao = "CONFIGURACIONES PARA ENVIO DE E-MAILS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "HCAE001";
            AV11SisObjDescricao = "REGISTRO E IMPORTACIÓN DE CAE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "HCAE002";
            AV11SisObjDescricao = "CONSULTA DE LA CAE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "HCAE005";
            AV11SisObjDescricao = "Editar CAE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PELNORA036";
            AV11SisObjDescricao = "EMPRESAS A LAS QUE EL USUARIO TIENE ACCESO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "IMPORTACIÓN DE SOBRE";
            AV11SisObjDescricao = "IMPORTACIÓN DE SOBRE DE CFE EMITIDOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "REPORTE DIARIO";
            AV11SisObjDescricao = "GENERAR REPORTE DIÁRIO DE LA EMPRESA";
            AV12SisObjAdcDescricao = "CONSULTAR REPORTE DIÁRIO DE LA EMPRESA";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "TAREAS AGENDADAS DE LA EMPRESA";
            AV11SisObjDescricao = "CONFIGURAR TAREAS AGENDADAS DE LA EMPRESA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "RECEPTORES";
            AV11SisObjDescricao = "CAMBIAR DATOS DE LOS RECEPTORES DE LA EMPRESA";
            AV12SisObjAdcDescricao = "CONSULTAR DATOS DE LOS RECEPTORES DE LA EMPRESA";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "EXPORTACIÓN DE CFE RECIBIDOS";
            AV11SisObjDescricao = "EXPORTACIÓN DE CFE RECIBIDOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "EXPORTACIÓN DE REPORTE DIÁRIO";
            AV11SisObjDescricao = "EXPORTACIÓN DE REPORTE DIÁRIO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "IMPORTACIÓN de CFE RECIBIDO";
            AV11SisObjDescricao = "IMPORTACIÓN de CFE RECIBIDO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "IMPORTACIÓN DE REPORTE DIARIO";
            AV11SisObjDescricao = "IMPORTACIÓN DE REPORTE DIARIO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 1;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CLAVE DE ACCESO";
            AV11SisObjDescricao = "CAMBIAR CLAVE DE ACCESO DE LA SUCURSAL";
            AV12SisObjAdcDescricao = "VISUALIZAR CLAVE DE ACCESO DE LA SUCURSAL";
            // From this row on the group value is 2, until the group-3 rows begin. Rows are
            // grouped only by this number.
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CONFIGURACIONES DE INTEGRACIÓN";
            AV11SisObjDescricao = "CONFIGURACIONES DE INTEGRACIÓN";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CONFIGURACIONES DEL DORRAVIA WEB";
            AV11SisObjDescricao = "CONFIGURACIONES DEL DORRAVIA WEB";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DATOS DE LA SUCURSAL";
            AV11SisObjDescricao = "CAMBIAR DATOS DE LA SUCURSAL";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DETALLES CFE";
            AV11SisObjDescricao = "CONSULTAR DETALLES DEL CFE - ACCIONES PARA EL CFE";
            AV12SisObjAdcDescricao = "CONSULTAR DETALLES DEL CFE";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "EXPORTACIÓN DE SOBRE";
            AV11SisObjDescricao = "EXPORTACIÓN DE ARCHIVOS DEL SOBRE DE CFE EMITIDOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PELNORA037";
            AV11SisObjDescricao = "REPOSITORIO DE ARCHIVOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "IMPRESIÓN";
            AV11SisObjDescricao = "CONFIGURACIONES DE IMPRESIÓN DE LA REPRESENTACIÓN IMPRESA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            GXt_char1 = AV10SisObjNome;
            // This row's name is not a literal. It comes from pnuc115 through the shared GXt_char1
            // scratch field, and the value set before the call is overwritten by the out
            // parameter.
            new pnuc115(context, remoteHandle, jContext).execute( out  GXt_char1) ;
            AV10SisObjNome = GXt_char1;
            // The description, additional description and group are still literals, so only the
            // name of this row depends on pnuc115.
            AV11SisObjDescricao = "LOGIN PARA ACCESO DEL MÓDULO DORRAVIA WEB";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "LOGOTIPO";
            AV11SisObjDescricao = "AGREGAR LOGOTIPOS";
            AV12SisObjAdcDescricao = "CONSULTAR LOGOTIPOS";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PUNTO DE EMISIÓN";
            AV11SisObjDescricao = "AGREGAR PUNTOS DE EMISIÓN";
            AV12SisObjAdcDescricao = "CONSULTAR DATOS DE LOS PUNTOS DE EMISIÓN";
            AV13SisObjGrupo = 2;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "INFORME DE COMPROBANTES EMITIDOS";
            AV11SisObjDescricao = "GENERAR INFORMES DE COMPROBANTES EMITIDOS";
            AV12SisObjAdcDescricao = "";
            // Group 3 starts here and covers the four rows that follow from this one.
            AV13SisObjGrupo = 3;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "INFORME DE COMPROBANTES RECIBIDOS";
            AV11SisObjDescricao = "GENERAR INFORMES DE COMPROBANTES RECIBIDOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 3;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "INFORME DE FACTURACIÓN";
            AV11SisObjDescricao = "GENERAR INFORME DE FACTURACIÓN";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 3;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "HRPT016";
            AV11SisObjDescricao = "GENERAR INFORME DE USO DEL CAE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 3;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CAMBIAR CONTRASENA";
            AV11SisObjDescricao = "Cambiar contraseña";
            AV12SisObjAdcDescricao = "";
            // Group 4 starts here and runs until the group-5 rows begin.
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CONSULTAR CFE";
            AV11SisObjDescricao = "CONSULTAR CFE";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PELNORA045";
            AV11SisObjDescricao = "CONSULTAR LOGS DE ACCIONES DE USUARIOS";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "LOG DEL SISTEMA";
            AV11SisObjDescricao = "LOG DEL SISTEMA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "INÍCIO";
            AV11SisObjDescricao = "PANTALLA INICIAL DEL SISTEMA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "NOTIFICACIONES";
            AV11SisObjDescricao = "VISUALIZAR NOTIFICACIONES DEL SISTEMA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PELNORA059";
            AV11SisObjDescricao = "CONFIGURACIONES DE NOTIFICACIONES GENERADAS DEL SISTEMA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CERTIFICACIÓN";
            AV11SisObjDescricao = "PANTALLA DE AUXILIO PARA EMPRESA EN FASE DE CERTIFICACIÓN";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "CONSULTAR DATOS DEL RUT";
            AV11SisObjDescricao = "CONSULTAR DATOS DEL RUT";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 4;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "SOLO CONSULTAR COMPROBANTES EMITIDOS POR EL USUARIO";
            AV11SisObjDescricao = "SOLO CONSULTAR COMPROBANTES EMITIDOS POR EL USUARIO";
            AV12SisObjAdcDescricao = "";
            // Group 5 starts here and covers every row up to the end of the list.
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
            AV11SisObjDescricao = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN E-FACTURA";
            AV11SisObjDescricao = "DIGITACIÓN E-FACTURA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN E-REMITO";
            AV11SisObjDescricao = "DIGITACIÓN E-REMITO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN E-RESGUARDO";
            AV11SisObjDescricao = "DIGITACIÓN E-RESGUARDO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN E-TICKET";
            AV11SisObjDescricao = "DIGITACIÓN E-TICKET";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN NOTA DE CRÉDITO";
            AV11SisObjDescricao = "DIGITACIÓN NOTA DE CRÉDITO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN NOTA DE DÉBITO";
            AV11SisObjDescricao = "DIGITACIÓN NOTA DE DÉBITO";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN NOTA DE EXPORTACIÓN";
            AV11SisObjDescricao = "DIGITACIÓN NOTA DE EXPORTACIÓN";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "ENVIAR CFE VÍA XML";
            AV11SisObjDescricao = "Envio manual del CFE vía XML";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "ÍTEMS DIGITACIÓN";
            AV11SisObjDescricao = "AGREGAR ITENS DE LA DIGITACIÓN";
            AV12SisObjAdcDescricao = "CONSULTAR ÍTEMS DE LA DIGITACIÓN";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "MANDANTES DIGITACIÖN";
            AV11SisObjDescricao = "AGREGAR MANDANTES DE LA DIGITACIÓN";
            AV12SisObjAdcDescricao = "CONSULTAR MANDANTES DE LA DIGITACIÓN";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "RECEPTORES DIGITACIÓN";
            AV11SisObjDescricao = "AGREGAR RECEPTORES DE LA DIGITACIÓN";
            AV12SisObjAdcDescricao = "CONSULTAR RECEPTORES DE LA DIGITACIÓN";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "DIGITACIÓN E-BOLETA";
            AV11SisObjDescricao = "DIGITACIÓN E-BOLETA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PROPIETARIO DE LA MERCADERÍA";
            AV11SisObjDescricao = "PROPIETARIO DE LA MERCADERÍA";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC003

            */
            AV10SisObjNome = "PANTALLA DE PERSONALIZACIÓN";
            AV11SisObjDescricao = "PANTALLA DE PERSONALIZACIÓN";
            AV12SisObjAdcDescricao = "";
            AV13SisObjGrupo = 5;
            S111( ) ;
            // The last row. Its check returns early only when the flag is set; otherwise control
            // falls through to the cleanup call after the catch block.
            if (returnInSub) { cleanup(); return; }
            /* End Insert */
         }
         catch ( Exception e )
         {
            // Any exception in the seeding ends up here. The remaining rows are skipped, and the
            // error code is fixed at 101.
            AV14ErrorCode = 101;
            GXt_char1 = AV15ErrorDsc;
            // pcfe025 looks up the description text for code 101. Its result replaces the empty
            // AV15ErrorDsc through the GXt_char1 scratch field.
            new pcfe025(context, remoteHandle, jContext).execute( AV14ErrorCode, 0, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            AV16AuxErrorDsc = e.ToString();
            // Builds the returned message from the program name, the code padded by Str to 3
            // digits, the pcfe025 text and the exception's ToString. Example: with pcfe025 text
            // "X" and exception text "E", the result is "[PNUC014] 101 - X [ E ]".
            AV15ErrorDsc = "[" + StringUtil.Trim( AV19Pgmname) + "] " + StringUtil.Str( (decimal)(AV14ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV15ErrorDsc) + " [ " + StringUtil.Trim( AV16AuxErrorDsc) + " ]";
         }
         // Reached after the try succeeds or an exception is caught. The early-return paths call
         // cleanup themselves and never get here.
         cleanup();
      }

      /// <summary>
      /// Writes one TNUC003 row from AV10SisObjNome, AV11SisObjDescricao, AV12SisObjAdcDescricao
      /// and AV13SisObjGrupo. It tries cursor 3's INSERT first, and on status 1 runs cursor 4's
      /// UPDATE, which matches on SisObjNome. Calling it twice with the same name therefore leaves
      /// one row holding the second call's values, provided SisObjNome identifies a single row.
      /// </summary>
      protected void S111( )
      {
         // pnuc021 receives the name and returns a possibly different one through GXt_char1. That
         // returned value becomes both the inserted key and the key the UPDATE matches on.
         GXt_char1 = AV10SisObjNome;
         new pnuc021(context, remoteHandle, jContext).execute( AV10SisObjNome, out  GXt_char1) ;
         AV10SisObjNome = GXt_char1;
         // The AV values are copied into the A fields, which are the values actually bound to
         // cursor 3.
         A14SisObjNome = AV10SisObjNome;
         A13SisObjDescricao = AV11SisObjDescricao;
         A1400SisObjAdcDescricao = AV12SisObjAdcDescricao;
         // Clearing both null flags means setParameters always binds real values. An empty
         // additional description is stored as an empty string, never NULL.
         n1400SisObjAdcDescricao = false;
         A1401SisObjGrupo = AV13SisObjGrupo;
         n1401SisObjGrupo = false;
         /* Using cursor P000Y5 */
         pr_default.execute(3, new Object[] {A14SisObjNome, A13SisObjDescricao, n1400SisObjAdcDescricao, A1400SisObjAdcDescricao, n1401SisObjGrupo, A1401SisObjGrupo});
         // The cursor is closed before its status is read; getStatus(3) below still reports this
         // execute's outcome.
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC003") ;
         // The procedure treats status 1 as an insert that did not apply for this name, and falls
         // back to updating that name's row. Gx_err stays 1 even after the UPDATE runs.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Using cursor P000Y6 */
            pr_default.execute(4, new Object[] {AV11SisObjDescricao, n1400SisObjAdcDescricao, AV12SisObjAdcDescricao, n1401SisObjGrupo, AV13SisObjGrupo, AV10SisObjNome});
            // The UPDATE's status is not checked, so a failure here does not change Gx_err or
            // Gx_emsg.
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC003") ;
            dsDefault.SmartCacheProvider.SetUpdated("TNUC003") ;
         }
         else
         {
            // A successful insert clears the error state, so Gx_err only reflects the most recent
            // S111 call.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Reports the report output type constant expected by the base procedure class.
      /// </summary>
      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Called on every exit path of executePrivate. The body of CloseOpenCursors is empty,
      /// because each cursor is closed right after its statement.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context. A procedure
         // called with a shared context leaves them open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs last, after connections are handled, so nothing may be done with the context after
         // cleanup returns.
         exitApplication();
      }

      /// <summary>
      /// Intentionally empty: every cursor in this procedure is closed right after executing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every string field to empty and builds pr_default. It must run before
      /// executePrivate, because S111 and the base inserts use pr_default without checking it.
      /// </summary>
      public override void initialize( )
      {
         Gx_emsg = "";
         GXt_char1 = "";
         A17UltTabela = "";
         A486UsrEmail = "";
         A24UsrNome = "";
         A25UsrSenha = "";
         A1404UsrTipo = "";
         A251UnsTabela = "";
         AV10SisObjNome = "";
         AV11SisObjDescricao = "";
         AV12SisObjAdcDescricao = "";
         AV16AuxErrorDsc = "";
         AV19Pgmname = "";
         A14SisObjNome = "";
         A13SisObjDescricao = "";
         A1400SisObjAdcDescricao = "";
         // The provider pairs the helper's cursor array with five empty buffers, one for each
         // cursor index 0 through 4. The buffers stay empty because none of the statements return
         // rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc014__default(),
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
            }
         );
         /* GeneXus formula */
         AV19Pgmname = "PNUC014";
         /* GeneXus formula */
         AV19Pgmname = "PNUC014";
         // Starts with no error, so Gx_err reflects only the statements run after this point.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Group number for the current TNUC003 row, set before each S111 call and bound as SmallInt.
      /// </summary>
      private short AV13SisObjGrupo ;
      private short AV14ErrorCode ;
      private short A1401SisObjGrupo ;
      private int GX_INS1 ;
      private int GX_INS69 ;
      private int GX_INS36 ;
      private int GX_INS3 ;
      private long A15UltCodigo ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long A252UnsCodigo ;
      private String Gx_emsg ;
      private String AV19Pgmname ;
      /// <summary>
      /// Shared scratch for out parameters from pnuc005, pnuc115, pnuc021 and pcfe025. Each use
      /// overwrites it, so its value is only meaningful right after the call that filled it.
      /// </summary>
      private String GXt_char1 ;
      private bool A18UsrAtivo ;
      private bool A21UsrCorporativo ;
      private bool A1001UsrWebSincronizar ;
      private bool A1003UsrWebEliminar ;
      /// <summary>
      /// Checked after every S111 call to stop the row list early through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators passed next to the values in cursors 3 and 4. When one is true,
      /// setParameters binds SQL NULL instead of the value.
      /// </summary>
      private bool n1400SisObjAdcDescricao ;
      private bool n1401SisObjGrupo ;
      /// <summary>
      /// Input flag. Only the exact value "N" enables the three base inserts.
      /// </summary>
      private String AV9ApenasObjetos ;
      /// <summary>
      /// Output error text. It is empty unless the catch block in executePrivate formats a message.
      /// </summary>
      private String AV15ErrorDsc ;
      private String A17UltTabela ;
      private String A486UsrEmail ;
      private String A24UsrNome ;
      private String A25UsrSenha ;
      private String A1404UsrTipo ;
      private String A251UnsTabela ;
      private String AV10SisObjNome ;
      private String AV11SisObjDescricao ;
      private String AV12SisObjAdcDescricao ;
      private String AV16AuxErrorDsc ;
      private String A14SisObjNome ;
      private String A13SisObjDescricao ;
      private String A1400SisObjAdcDescricao ;
      /// <summary>
      /// The "Default" data store, used here only to flag tables as updated in its
      /// SmartCacheProvider.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the helper's five cursors by index. It is created in initialize, not in the
      /// constructors.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Assigned by executeUdp, which has no out parameter to receive the error text.
      /// </summary>
      private String aP1_ErrorDsc ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding for the procedure's five statements. Each cursor's
   /// position in def, in getCursors and in setParameters' switch must stay the same, because
   /// pr_default.execute refers to the statements by that index.
   /// </summary>
   public class pnuc014__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds one UpdateCursor per definition, so indexes 0 to 4 map to P000Y2 through P000Y6 in
      /// that order.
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
       };
    }

    /// <summary>
    /// Static and built once, so every instance shares the same definitions after the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build: later calls reuse the array created on the first call.
       if ( def == null )
       {
          Object[] prmP000Y2;
          // Parameter metadata gives the name, SQL type, size and scale. For example, UltTabela is
          // Char with size 50, and the codes are Decimal with 10 digits and scale 0.
          prmP000Y2 = new Object[] {
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@UltTabela",SqlDbType.Char,50,0} ,
          new Object[] {"@UltCodigo",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP000Y3;
          prmP000Y3 = new Object[] {
          new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@UsrEmail",SqlDbType.Char,320,0} ,
          new Object[] {"@UsrSenha",SqlDbType.Char,50,0} ,
          new Object[] {"@UsrNome",SqlDbType.Char,100,0} ,
          new Object[] {"@UsrCorporativo",SqlDbType.Bit,4,0} ,
          new Object[] {"@UsrAtivo",SqlDbType.Bit,4,0} ,
          new Object[] {"@UsrWebSincronizar",SqlDbType.Bit,4,0} ,
          new Object[] {"@UsrWebEliminar",SqlDbType.Bit,4,0} ,
          new Object[] {"@UsrTipo",SqlDbType.Char,1,0}
          } ;
          Object[] prmP000Y4;
          prmP000Y4 = new Object[] {
          new Object[] {"@UnsTabela",SqlDbType.Char,50,0} ,
          new Object[] {"@UnsCodigo",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP000Y5;
          // The INSERT parameters follow the column order; the UPDATE list below moves SisObjNome
          // to the end, because that statement uses it in the WHERE clause.
          prmP000Y5 = new Object[] {
          new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
          new Object[] {"@SisObjDescricao",SqlDbType.VarChar,320,0} ,
          new Object[] {"@SisObjAdcDescricao",SqlDbType.VarChar,320,0} ,
          new Object[] {"@SisObjGrupo",SqlDbType.SmallInt,2,0}
          } ;
          Object[] prmP000Y6;
          prmP000Y6 = new Object[] {
          new Object[] {"@SisObjDescricao",SqlDbType.VarChar,320,0} ,
          new Object[] {"@SisObjAdcDescricao",SqlDbType.VarChar,320,0} ,
          new Object[] {"@SisObjGrupo",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@SisObjNome",SqlDbType.Char,50,0}
          } ;
          // Cursor 4's UPDATE changes every TNUC003 row whose SisObjNome equals the bound name,
          // not only the first.
          def = new CursorDef[] {
              new CursorDef("P000Y2", "INSERT INTO TNUC001(EmpCodigo, UltTabela, UltCodigo) VALUES(@EmpCodigo, @UltTabela, @UltCodigo)", GxErrorMask.GX_NOMASK,prmP000Y2)
             ,new CursorDef("P000Y3", "INSERT INTO TNUC002(UsrCodigo, UsrEmail, UsrSenha, UsrNome, UsrCorporativo, UsrAtivo, UsrWebSincronizar, UsrWebEliminar, UsrTipo) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo)", GxErrorMask.GX_NOMASK,prmP000Y3)
             ,new CursorDef("P000Y4", "INSERT INTO TNUC015(UnsTabela, UnsCodigo) VALUES(@UnsTabela, @UnsCodigo)", GxErrorMask.GX_NOMASK,prmP000Y4)
             ,new CursorDef("P000Y5", "INSERT INTO TNUC003(SisObjNome, SisObjDescricao, SisObjAdcDescricao, SisObjGrupo) VALUES(@SisObjNome, @SisObjDescricao, @SisObjAdcDescricao, @SisObjGrupo)", GxErrorMask.GX_NOMASK,prmP000Y5)
             ,new CursorDef("P000Y6", "UPDATE TNUC003 SET SisObjDescricao=@SisObjDescricao, SisObjAdcDescricao=@SisObjAdcDescricao, SisObjGrupo=@SisObjGrupo  WHERE SisObjNome = @SisObjNome", GxErrorMask.GX_NOMASK,prmP000Y6)
          };
       }
    }

    /// <summary>
    /// Empty because every cursor is an INSERT or an UPDATE and none reads a result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Binds the values passed to pr_default.execute, using 1-based statement positions and 0-based
    /// parms indexes. The casts must match the types of the objects the caller placed in the array,
    /// or the unboxing throws.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursor 0 (TNUC001): the employer code, table name and starting code, bound in the
             // order of the call's array.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // Cursor 1 (TNUC002): nine values with no null handling; the four flags are bound as
             // bools.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (bool)parms[4]);
                stmt.SetParameter(6, (bool)parms[5]);
                stmt.SetParameter(7, (bool)parms[6]);
                stmt.SetParameter(8, (bool)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // Cursor 3 (INSERT into TNUC003): parms holds a null flag before each nullable value.
             // parms[2] guards parms[3] and parms[4] guards parms[5], so the array has six entries
             // for four statement parameters.
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                // When the flag is true, the value at parms[3] is skipped and NULL is bound at
                // position 3 instead.
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(4, (short)parms[5]);
                }
                return;
             // Cursor 4 (UPDATE of TNUC003): the description, then the flag/value pairs at parms
             // 1–2 and 3–4, then the name at parms[5] for the WHERE clause.
             case 4 :
                stmt.SetParameter(1, (String)parms[0]);
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[2]);
                }
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 3 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(3, (short)parms[4]);
                }
                // The key goes last, matching @SisObjNome's position in the UPDATE's parameter
                // list.
                stmt.SetParameter(4, (String)parms[5]);
                return;
       }
    }

 }

}
