/*
 * Takes an object code and returns an uppercased display name for it. execute stores the code,
 * resets the working fields through initialize, and runs executePrivate. executePrivate uppercases
 * the code and checks it against fixed groups of codes in an if/else chain. It writes the matched
 * label, or for three codes the value returned by pnuc115, into AV9SisObjNome. Unmatched codes
 * fall through to the input itself, every result is uppercased, and cleanup then releases the
 * context; executeUdp wraps execute to return the name directly, while executeSubmit runs the same
 * steps on a fresh instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc021 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own GxContext and loads the data stores, so IsMain
      /// is true and cleanup will close that context's connections when the run ends.
      /// </summary>
      public pnuc021( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from other procedures: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public pnuc021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Chains to the context constructor; remoteHandle and jContext are accepted but not used by
      /// this class.
      /// </summary>
      public pnuc021( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: initialize runs before executePrivate to clear AV8ObjNome,
      /// GXt_char1 and the context's error code. The out value is copied only after executePrivate,
      /// which has already called cleanup by then.
      /// </summary>
      public void execute( string aP0_pObjNome ,
                           out string aP1_SisObjNome )
      {
         this.AV10pObjNome = aP0_pObjNome;
         this.AV9SisObjNome = "" ;
         initialize();
         executePrivate();
         aP1_SisObjNome=this.AV9SisObjNome;
      }

      /// <summary>
      /// Function-style wrapper: the out value goes to the field aP1_SisObjNome only to satisfy
      /// execute's signature, and the method returns AV9SisObjNome, which holds the same value. For
      /// example, executeUdp("hrpt002") returns "REPORTE DIARIO".
      /// </summary>
      public string executeUdp( string aP0_pObjNome )
      {
         execute(aP0_pObjNome, out aP1_SisObjNome);
         return AV9SisObjNome ;
      }

      /// <summary>
      /// Background variant: it builds a separate standalone instance (IsMain true) and copies this
      /// context's settings into it with SetSubmitInitialConfig. It initializes that instance and
      /// queues executePrivateCatch with it as the state, wrapped by PropagateCulture, then returns
      /// without waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_pObjNome ,
                                 out string aP1_SisObjNome )
      {
         pnuc021 objpnuc021;
         objpnuc021 = new pnuc021();
         objpnuc021.AV10pObjNome = aP0_pObjNome;
         objpnuc021.AV9SisObjNome = "" ;
         objpnuc021.context.SetSubmitInitialConfig(context);
         objpnuc021.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc021);
         // The out parameter reads this instance's AV9SisObjNome, not objpnuc021's, so the name
         // computed by the queued run is not passed back through it.
         aP1_SisObjNome=this.AV9SisObjNome;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state back to pnuc021 and runs its executePrivate. Any
      /// exception is written to the event log with a fixed prefix and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc021)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The code is uppercased once here so every comparison below ignores case; for example,
         // "pelnora030" becomes "PELNORA030" and matches the "DATOS DE LA SUCURSAL" branch.
         AV8ObjNome = StringUtil.Upper( AV10pObjNome);
         // Only the first matching branch runs, and each StrCmp tests the whole string for
         // equality, so a code that merely starts with a listed code does not match.
         if ( ( StringUtil.StrCmp(AV8ObjNome, "HWEB004") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HWEB005") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HWEB006") == 0 ) )
         {
            // The current result is copied into the temporary GXt_char1 so it can be passed as
            // pnuc115's out argument. The value returned becomes the result and is still
            // uppercased at the end.
            GXt_char1 = AV9SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV9SisObjNome = GXt_char1;
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "NORVATO") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HENT002") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HENT019") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HENT020") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HENT022") == 0 ) )
         {
            AV9SisObjNome = "CFE RECIBIDOS";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "HRPT001") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HRPT002") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HRPT009") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HRPT011") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HRPT012") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HRPT013") == 0 ) )
         {
            AV9SisObjNome = "REPORTE DIARIO";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "HCAE005") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HCAE007") == 0 ) )
         {
            // For this group the label is the code HCAE005 itself, so HCAE007 also yields
            // "HCAE005".
            AV9SisObjNome = "HCAE005";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "VELSADEX") == 0 )
         {
            AV9SisObjNome = "VELSADEX";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA002") == 0 )
         {
            AV9SisObjNome = "CAMBIAR CONTRASENA";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "FENMERO") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA130") == 0 ) )
         {
            AV9SisObjNome = "INÍCIO";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "FENMERO_USU") == 0 )
         {
            // FENMERO_USU is checked apart from FENMERO, which maps to "INÍCIO". A code with an
            // underscore suffix needs its own entry, since only exact matches count.
            AV9SisObjNome = "SOLO CONSULTAR COMPROBANTES EMITIDOS POR EL USUARIO";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA011") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA011EXCLUIR") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA012") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA013") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HDEL001") == 0 ) )
         {
            AV9SisObjNome = "CERTIFICADOS";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA016") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TNUC016") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA017") == 0 ) )
         {
            AV9SisObjNome = "RECEPTORES";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA018") == 0 )
         {
            AV9SisObjNome = "NOTIFICACIONES";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA023") == 0 )
         {
            AV9SisObjNome = "PERSONALIZAR E-MAIL ENVIO";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA025") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA158") == 0 ) )
         {
            AV9SisObjNome = "EMAIL ENVÍO";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA029") == 0 )
         {
            AV9SisObjNome = "LOG DEL SISTEMA";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA030") == 0 )
         {
            AV9SisObjNome = "DATOS DE LA SUCURSAL";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA038") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA039") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA040") == 0 ) )
         {
            AV9SisObjNome = "LOGOTIPO";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA042") == 0 )
         {
            AV9SisObjNome = "CLAVE DE ACCESO";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA049") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA159") == 0 ) )
         {
            AV9SisObjNome = "DESCARGA DE EMAILS";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA059") == 0 )
         {
            AV9SisObjNome = "NOTIFICACIONES - CONFIGURACIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA062") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA063") == 0 ) )
         {
            AV9SisObjNome = "IMPRESIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA066") == 0 )
         {
            AV9SisObjNome = "CONFIGURACIONES DE INTEGRACIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA069") == 0 )
         {
            AV9SisObjNome = "DATOS DE LA EMPRESA";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA070") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA071") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA072") == 0 ) )
         {
            AV9SisObjNome = "ANULACIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA073") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "FENRAVIK") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA140") == 0 ) )
         {
            AV9SisObjNome = "CERTIFICACIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA074") == 0 )
         {
            AV9SisObjNome = "CONFIGURACIONES DEL DORRAVIA WEB";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA075") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA076") == 0 ) )
         {
            AV9SisObjNome = "EXPORTACIÓN DE SOBRE";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "QUARILIN") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA078") == 0 ) )
         {
            AV9SisObjNome = "PUNTO DE EMISIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA082") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA083") == 0 ) )
         {
            AV9SisObjNome = "MANDANTES DIGITACIÖN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA090") == 0 )
         {
            AV9SisObjNome = "TAREAS AGENDADAS DE LA EMPRESA";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL002") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL041") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL042") == 0 ) )
         {
            AV9SisObjNome = "DETALLES CFE";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL018") == 0 )
         {
            AV9SisObjNome = "ENVIAR CFE VÍA XML";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL026") == 0 )
         {
            AV9SisObjNome = "INFORME DE COMPROBANTES EMITIDOS";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL058") == 0 )
         {
            AV9SisObjNome = "INFORME DE COMPROBANTES RECIBIDOS";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL059") == 0 )
         {
            AV9SisObjNome = "IMPORTACIÓN DE SOBRE";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL028") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL029") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "VALVALIA") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL031") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL032") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL049") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL055") == 0 ) )
         {
            AV9SisObjNome = "DIGITACIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "EVDEVIO") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA052") == 0 ) )
         {
            AV9SisObjNome = "RECEPTORES DIGITACIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL040") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA054") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA055") == 0 ) )
         {
            AV9SisObjNome = "ÍTEMS DIGITACIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "RENVIVEL054") == 0 )
         {
            AV9SisObjNome = "INFORME DE FACTURACIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA092") == 0 )
         {
            AV9SisObjNome = "CONSULTAR DATOS DEL RUT";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA110") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA111") == 0 ) )
         {
            AV9SisObjNome = "PROPIETARIO DE LA MERCADERÍA";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "PELNORA112") == 0 )
         {
            AV9SisObjNome = "PANTALLA DE PERSONALIZACIÓN";
         }
         else if ( StringUtil.StrCmp(AV8ObjNome, "HRPT017") == 0 )
         {
            AV9SisObjNome = "HRPT017";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV8ObjNome), "PELNORA164") == 0 )
         {
            AV9SisObjNome = "INFORMES DE GESTIÓN - CONFIGURACIÓN";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "RENVORO") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA035") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA086") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA008") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA009") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA046") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HLIC001") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA057") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA010") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HLIC001") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "VELSAVEL") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TNUC030") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA096") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA097") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA026_RUT") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA026") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA094") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA152") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HMIG007") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HMIG008") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HMIG009") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA167") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "HEXT001") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA172") == 0 ) )
         {
            AV9SisObjNome = "ACCESO SOCIO";
         }
         else if ( ( StringUtil.StrCmp(AV8ObjNome, "PELNORA021") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TNUC008") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA022") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TNUC014") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA024") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TNUC011") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "GALRORIO") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA050") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA051") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA058") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA061") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA064") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA065") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA067") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA068") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA084") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA085") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA088") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA108") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA109") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "TELSAVIA") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA123") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA124") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA125") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA126") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA136") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA148") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA151") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA141") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA153") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA157") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA160") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA161") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA162") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA163") == 0 ) || ( StringUtil.StrCmp(AV8ObjNome, "PELNORA165") == 0 ) )
         {
            AV9SisObjNome = "SOLO ADMINISTRACIÓN";
         }
         else
         {
            // Unmatched codes return the input as passed rather than AV8ObjNome. The uppercase
            // step below makes the two equal, so "abc1" comes back as "ABC1".
            AV9SisObjNome = AV10pObjNome;
         }
         // This applies to every branch, including the pnuc115 result and the fallback, so callers
         // receive an uppercased name in every case.
         AV9SisObjNome = StringUtil.Upper( AV9SisObjNome);
         // cleanup runs inside executePrivate, so both the direct call and the queued run release
         // the context before returning.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; in every case it
      /// ends with exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// No cursors are opened by this procedure, so there is nothing to close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and sets context.Gx_err to 0; it leaves the input and result
      /// fields alone, since the callers set those beforehand.
      /// </summary>
      public override void initialize( )
      {
         AV8ObjNome = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Temporary that carries the result into and out of the pnuc115 call.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Input code as passed in; it is used unchanged for the fallback.
      /// </summary>
      private string AV10pObjNome ;
      private string AV9SisObjNome ;
      /// <summary>
      /// Uppercased copy of the input that every comparison uses.
      /// </summary>
      private string AV8ObjNome ;
      /// <summary>
      /// Receives the out value in executeUdp; nothing else reads it.
      /// </summary>
      private string aP1_SisObjNome ;
   }

}
