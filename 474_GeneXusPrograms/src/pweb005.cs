/*
 * Sends the local synchronization data held in an SdtSDTWebSincronizar to a remote web service as
 * XML, then applies the per-item results of the reply back to the database. pweb005 first asks
 * pnuc110 whether to run at all. It reads the service address from TPAR and TWSV, serializes the
 * request and stamps its header with a value computed from the Datos section. It then calls the
 * service and parses the reply into SdtSDTWebSincronizarRetorno. Next it walks each result
 * collection in a fixed order, updating or deleting rows through the numbered cursors of
 * pweb005__default. Errors are queued as notifications by 'ERRO' and sent by 'OUTRANOTIFICACAO',
 * whose every call ends the run.
 */
namespace GeneXus.Programs {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Keeps all working state in fields: A-prefixed fields hold the current row's columns,
   /// n-prefixed booleans hold their null indicators, and the P00ET arrays are one-slot fetch
   /// buffers. execute, executeUdp and executeSubmit all call initialize before executePrivate,
   /// because initialize builds pr_default and the buffers that every cursor call in executePrivate
   /// reads and writes.
   /// </summary>
   public class pweb005 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Standalone constructor: builds its own GxContext, loads its data stores, sets the Blank
      /// theme and marks the instance as main, so cleanup will also close the connections. hnd and
      /// jContext go to the base class.
      /// </summary>
      public pweb005( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         this.IsMain = true;
         context = (GeneXus.Application.GxContext) new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
         return  ;
      }

      /// <summary>
      /// Parameterless form of the standalone setup, with IsMain true; executeSubmit uses it to
      /// build the instance that runs on the thread pool.
      /// </summary>
      public pweb005( )
      {
         context = (GeneXus.Application.GxContext) new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
         return  ;
      }

      /// <summary>
      /// Constructor for a call made from another program: it reuses the caller's context and sets
      /// IsMain false, so cleanup commits but leaves the shared connections open. The base class
      /// receives -1 and null in place of a handle and model context.
      /// </summary>
      public pweb005( IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
         return  ;
      }

      /// <summary>
      /// Same as the previous constructor, but forwards the given handle and model context to the
      /// base class.
      /// </summary>
      public pweb005( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
         return  ;
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: stores the input, gives the caller a fresh empty reply object,
      /// runs initialize and executePrivate, and copies out the reply and the error flag. If the
      /// run ends before the reply is parsed (pnuc110 returns false, no TWSV row is found, or the
      /// service call throws), the caller receives that empty object. Otherwise executePrivate
      /// replaces it with the parsed reply. The error flag is true once 'ERRO' has run at least
      /// once, even when later items succeed.
      /// </summary>
      public void execute( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
                           out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
                           out bool aP2_isError )
      {
         this.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
         // Set before initialize, which touches neither AV8 nor AV9, so both assignments survive
         // it.
         this.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
         this.AV54isError = false;
         initialize();
         executePrivate();
         aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
         aP2_isError=this.AV54isError;
      }

      /// <summary>
      /// Runs the same sequence as execute, but returns the error flag instead of passing it out;
      /// it is also stored in the aP2_isError field.
      /// </summary>
      public bool executeUdp( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
                              out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno )
      {
         this.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
         this.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
         this.AV54isError = false;
         initialize();
         executePrivate();
         aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
         aP2_isError=this.AV54isError;
         return AV54isError ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread. A new pweb005 receives the input, takes its
      /// submit configuration from this context and is initialized here before being queued. The
      /// out parameters receive this instance's AV9 and AV54 fields rather than anything from the
      /// queued run, which may still be working when this method returns.
      /// </summary>
      public void executeSubmit( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
                                 out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
                                 out bool aP2_isError )
      {
         pweb005 objpweb005;
         objpweb005 = new pweb005();
         objpweb005.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
         objpweb005.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
         objpweb005.AV54isError = false;
         objpweb005.context.SetSubmitInitialConfig(context);
         objpweb005.initialize();
         // The new instance is passed as the state object, and executePrivateCatch casts it back
         // before running it; the callback is wrapped by PropagateCulture before it is queued.
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)objpweb005);
         aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
         aP2_isError=this.AV54isError;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state. Any exception
      /// is written to the event log under a fixed label and then thrown again on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pweb005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. Every early exit calls cleanup first, and cleanup commits, so rows changed
      /// before the exit are kept rather than discarded. The order of the phases matters: the
      /// location must be filled before the service call, Empck must be set before the second
      /// serialization, and the reply must be parsed before any result collection is walked.
      /// </summary>
      void executePrivate( )
      {
         AV54isError = false;
         // Fresh notification queue for this run; 'ERRO' appends to it and 'OUTRANOTIFICACAO'
         // sends whatever it holds.
         AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context) ;
         /* Execute user subroutine: 'INIVARIAVEIS' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // pnuc110 is called with an empty string and reports a boolean. A false result ends the
         // run at once, before any cursor is opened or any notification is queued.
         GXt_boolean1 = AV10WebSincronizar;
         new pnuc110(context, remoteHandle, jContext ).execute(  "", out  GXt_boolean1) ;
         AV10WebSincronizar = GXt_boolean1;
         if ( ! AV10WebSincronizar )
         {
            this.cleanup();
            if (true) return;
         }
         /* Using cursor P00ET2 */
         pr_default.execute(0);
         // Uses only the first TPAR row: the SQL orders by ParCodigo with LIMIT 1, and the loop
         // breaks after one row. Its ParWsvInvWeb selects the TWSV row below. If TPAR is empty,
         // the body never runs and AV12ParWsvInvWeb keeps its current value, which is 0 on a fresh
         // instance because the long field is never set elsewhere.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1008ParWsvInvWeb = P00ET2_A1008ParWsvInvWeb[0];
            n1008ParWsvInvWeb = P00ET2_n1008ParWsvInvWeb[0];
            A224ParCodigo = P00ET2_A224ParCodigo[0];
            AV12ParWsvInvWeb = A1008ParWsvInvWeb;
            break;
         }
         pr_default.close(0);
         // Takes the location registered for 'aWS_WebSincronizar' and clears the found-row flag
         // before the TWSV lookup.
         AV13Location = SoapParm.getlocation(context, "aWS_WebSincronizar") ;
         AV70GXLvl42 = 0;
         /* Using cursor P00ET3 */
         pr_default.execute(1, new Object[] {AV12ParWsvInvWeb});
         // Reads at most one TWSV row with that code. Its server, port, base URL and protocol
         // value fill the location, the timeout is set to 60, and its address text is kept in
         // AV61WsvDireccion for later error messages. AV70GXLvl42 becomes 1 only when a row is
         // read.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P00ET3_A214WsvCodigo[0];
            A217WsvServidor = P00ET3_A217WsvServidor[0];
            A219WsvPorta = P00ET3_A219WsvPorta[0];
            n219WsvPorta = P00ET3_n219WsvPorta[0];
            A218WsvURLBase = P00ET3_A218WsvURLBase[0];
            A216WsvProtocolo = P00ET3_A216WsvProtocolo[0];
            A1000WsvDireccion = P00ET3_A1000WsvDireccion[0];
            n1000WsvDireccion = P00ET3_n1000WsvDireccion[0];
            AV70GXLvl42 = 1;
            AV13Location.Host = A217WsvServidor;
            AV13Location.Port = A219WsvPorta;
            AV13Location.BaseUrl = A218WsvURLBase;
            AV13Location.Secure = A216WsvProtocolo;
            AV13Location.Timeout = 60;
            AV61WsvDireccion = A1000WsvDireccion;
            // pcfe120 receives a collection holding notification code 91, along with zero,
            // empty-string and DateTime.MinValue arguments. The same call, with other codes in the
            // collection, follows each successful phase below.
            AV62CollectionNotCodigo.Clear();
            AV62CollectionNotCodigo.Add(91, 0);
            AV64BrancoCFETipo = 0;
            AV65EmptyDate = DateTime.MinValue;
            new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            break;
         }
         pr_default.close(1);
         // No TWSV row: error 907 gets its text from pcfe025, is wrapped in the template for
         // notification 91 and logged by 'ERRO'. 'OUTRANOTIFICACAO' then sends the queue and ends
         // the run, so the service is never called.
         if ( (AV70GXLvl42==0) )
         {
            AV27ErrorCode = 907;
            GXt_char2 = "";
            new pcfe025(context, remoteHandle, jContext ).execute( AV27ErrorCode, 0, out  GXt_char2) ;
            AV26ErrorDsc = GXt_char2;
            AV55NotCodigo = 91;
            GXt_char2 = "";
            new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char2) ;
            AV56NotDescricao = GXt_char2;
            // StringUtil.Format fills the template's first two placeholders with the code and the
            // description. Str(code, 3, 0) pads the number to three characters and Trim removes
            // the padding, so 907 gives "907" and 5 gives "5". Every notification text below is
            // built the same way.
            AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
            AV26ErrorDsc = AV56NotDescricao;
            /* Execute user subroutine: 'ERRO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'OUTRANOTIFICACAO' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // pnuc068 receives the filled location by reference, so any change it makes stays in
         // AV13Location.
         new pnuc068(context, remoteHandle, jContext ).execute(  ref AV13Location) ;
         // Builds the request. The company RUC goes into the header and Parametros is always
         // serialized to XML text. Each other collection is serialized only when it has items, so
         // an empty collection leaves its request field at the value a new
         // SdtSDTEntradaWebSincronizar has. Isvolverrecibidos is copied as is.
         AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
         AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = AV8SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc;
         AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Parametros.ToXml(false, true, "SDGALRORIO", "KB_DorraViaUY");
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.ToXml(false, true, "SDTNUC007RUTCollection", "KB_DorraViaUY");
         }
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.ToXml(false, true, "SDTNUC007Collection", "Empresa");
         }
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.ToXml(false, true, "SDTNUC002Collection", "KB_DorraViaUY");
         }
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.ToXml(false, true, "SDTWEB001Collection", "KB_DorraViaUY");
         }
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.ToXml(false, true, "SDTNUC009Collection", "KB_DorraViaUY");
         }
         if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count > 0 )
         {
            AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.ToXml(false, true, "SDTNUC030Collection", "KB_DorraViaUY");
         }
         AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos;
         // This first serialization serves only to locate the Datos section. The pattern replace
         // turns each match between a '>' and a '<' into '><', and then the positions of "<Datos>"
         // and of the first "</Datos>" after it are found.
         AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "SDTEntradaWebSincronizar", "KB_DorraViaUY");
         AV21XMLSincronizar = GeneXus.Utils.GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
         AV22PosIni = StringUtil.StringSearch( AV21XMLSincronizar, "<Datos>", 1);
         AV23PosFin = StringUtil.StringSearch( AV21XMLSincronizar, "</Datos>", (int)(AV22PosIni));
         // Length of the slice covering the Datos element, closing tag included. Example:
         // "<Datos>" at position 50 and "</Datos>" at position 120 give 120 - 50 + 8 = 78
         // characters, which spans positions 50 through 127.
         AV24Tamanho = (long)(AV23PosFin-AV22PosIni+StringUtil.Len("</Datos>"));
         GXt_char2 = "";
         // The text returned by pnuc005 is put in front of the Datos slice. The combined string
         // goes to pnuc046.gxep_md5string, and its result becomes the header's Empck.
         new pnuc005(context, remoteHandle, jContext ).execute(  out GXt_char2) ;
         AV25XML = GXt_char2 + StringUtil.Substring( AV21XMLSincronizar, (int)(AV22PosIni), (int)(AV24Tamanho));
         GXt_char3 = "";
         new pnuc046(context, remoteHandle, jContext ).gxep_md5string(  AV25XML,  out GXt_char3) ;
         AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empck = GXt_char3;
         // Serializes again now that Empck is set; only this second XML is sent. The Datos part is
         // the same in both passes because only the header was edited between them.
         AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "SDTEntradaWebSincronizar", "KB_DorraViaUY");
         AV21XMLSincronizar = GeneXus.Utils.GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
         // The service call and the reply parsing are separate try blocks, so a failed call and an
         // unreadable reply get different messages, both under error 801 and notification 91.
         try
         {
            AV19XMLRetorno = AV17aWS_WebSincronizar.execute( AV21XMLSincronizar);
            AV62CollectionNotCodigo.Clear();
            AV62CollectionNotCodigo.Add(91, 0);
            new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
         }
         catch ( Exception e )
         {
            // The exception text is added in brackets only when it is not blank. The description
            // becomes pcfe025's text for 801, a fixed message, the TWSV address and then the
            // bracketed exception message. Both subroutines then run, and 'OUTRANOTIFICACAO' ends
            // the run, so an empty reply is never parsed.
            AV53auxErrorDsc = e.Message;
            AV27ErrorCode = 801;
            GXt_char3 = "";
            new pcfe025(context, remoteHandle, jContext ).execute( AV27ErrorCode, 0, out  GXt_char3) ;
            AV26ErrorDsc = GXt_char3 + " - No fue posible comunicar con el DorraVia Web: " + AV61WsvDireccion;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
            {
               AV26ErrorDsc = AV26ErrorDsc + " [" + AV53auxErrorDsc + "]";
            }
            AV55NotCodigo = 91;
            GXt_char3 = "";
            new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
            AV56NotDescricao = GXt_char3;
            AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
            AV26ErrorDsc = AV56NotDescricao;
            /* Execute user subroutine: 'ERRO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'OUTRANOTIFICACAO' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // A new reply object is created just before parsing, replacing the one handed out by
         // execute; FromXml fills it from the reply text.
         AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context);
         try
         {
            AV9SDTWebSincronizarRetorno.FromXml(AV19XMLRetorno, "");
            AV62CollectionNotCodigo.Clear();
            AV62CollectionNotCodigo.Add(91, 0);
            new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
         }
         catch ( Exception e )
         {
            // Same handling as a failed call, except that the fixed message reports an invalid
            // reply XML.
            AV53auxErrorDsc = e.Message;
            AV27ErrorCode = 801;
            GXt_char3 = "";
            new pcfe025(context, remoteHandle, jContext ).execute( AV27ErrorCode, 0, out  GXt_char3) ;
            AV26ErrorDsc = GXt_char3 + " - XML de respuesta inválido";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
            {
               AV26ErrorDsc = AV26ErrorDsc + " [" + AV53auxErrorDsc + "]";
            }
            AV55NotCodigo = 91;
            GXt_char3 = "";
            new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
            AV56NotDescricao = GXt_char3;
            AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
            AV26ErrorDsc = AV56NotDescricao;
            /* Execute user subroutine: 'ERRO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'OUTRANOTIFICACAO' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Header error codes 0 and 100 both count as success. Any other code is logged under
         // notification 91 through 'ERRO' only. 'OUTRANOTIFICACAO' is not called here, so the run
         // goes on and still processes the result collections of the reply.
         if ( ( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 0 ) && ( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 100 ) )
         {
            AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
            // The reply's own description, trimmed, becomes the second placeholder of the 91
            // template.
            AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errordsc);
            AV55NotCodigo = 91;
            GXt_char3 = "";
            new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
            AV56NotDescricao = GXt_char3;
            AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
            AV26ErrorDsc = AV56NotDescricao;
            /* Execute user subroutine: 'ERRO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            AV62CollectionNotCodigo.Clear();
            AV62CollectionNotCodigo.Add(91, 0);
            new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
         }
         // A nonzero code raises notification 93. Otherwise the portal accepted the settings, so
         // the whole pending GALRORIO table is deleted.
         if ( 0 != AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode )
         {
            AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode;
            AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errordsc);
            AV55NotCodigo = 93;
            GXt_char3 = "";
            new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
            AV56NotDescricao = GXt_char3;
            AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
            AV26ErrorDsc = AV56NotDescricao;
            /* Execute user subroutine: 'ERRO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            AV62CollectionNotCodigo.Clear();
            AV62CollectionNotCodigo.Add(93, 0);
            new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            /* Using cursor P00ET4 */
            pr_default.execute(2);
            pr_default.close(2);
            // Marks GALRORIO as updated in the default data store's SmartCacheProvider after the
            // delete.
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
         }
         AV72GXV1 = 1;
         // Result collections are 1-based: each counter runs from 1 to Count inclusive, and an
         // empty collection skips its loop. An item with a nonzero error code is logged under
         // notification 94 and the loop moves on, because 'ERRO' does not set returnInSub. An item
         // with a zero code deletes the TNUC007RUT rows with its RUC.
         while ( AV72GXV1 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Count )
         {
            AV29SDTWebSincronizarRetorno_RUT = ((SdtSDTWebSincronizarRetorno_Datos_RUTItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Item(AV72GXV1));
            if ( 0 != AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode )
            {
               AV27ErrorCode = AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode;
               AV26ErrorDsc = StringUtil.Trim( AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errordsc);
               AV55NotCodigo = 94;
               GXt_char3 = "";
               new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
               AV56NotDescricao = GXt_char3;
               AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
               AV26ErrorDsc = AV56NotDescricao;
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Using cursor P00ET5 */
               pr_default.execute(3, new Object[] {AV29SDTWebSincronizarRetorno_RUT.gxTpr_Empruc});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               AV62CollectionNotCodigo.Clear();
               AV62CollectionNotCodigo.Add(94, 0);
               new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            }
            AV72GXV1 = (int)(AV72GXV1+1);
         }
         AV74GXV2 = 1;
         // Each company result reads its TNUC007 row by EmpCodigo and updates it once, since the
         // loop breaks after one row. If no row matches, nothing is written, but the error check
         // below still runs.
         while ( AV74GXV2 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Count )
         {
            AV34SDTWebSincronizarRetorno_Empresa = ((SdtSDTWebSincronizarRetorno_Datos_EmpresaItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Item(AV74GXV2));
            /* Using cursor P00ET6 */
            pr_default.execute(4, new Object[] {AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P00ET6_A1EmpCodigo[0];
               A1007EmpWebCodigo = P00ET6_A1007EmpWebCodigo[0];
               n1007EmpWebCodigo = P00ET6_n1007EmpWebCodigo[0];
               A1006EmpWebSincronizar = P00ET6_A1006EmpWebSincronizar[0];
               // The web code from the reply is stored whatever the item's error code is.
               // EmpWebSincronizar is cleared only when the code is zero; otherwise the fetched
               // value is written back unchanged.
               A1007EmpWebCodigo = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empwebcodigo;
               // Marks the web code as not null; the update takes this flag as its first
               // parameter.
               n1007EmpWebCodigo = false;
               if ( 0 == AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode )
               {
                  A1006EmpWebSincronizar = false;
               }
               /* Using cursor P00ET7 */
               pr_default.execute(5, new Object[] {n1007EmpWebCodigo, A1007EmpWebCodigo, A1006EmpWebSincronizar, A1EmpCodigo});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
               break;
            }
            pr_default.close(4);
            // Error 623 is reported under notification 99 and any other nonzero code under 95. On
            // success pcfe120 receives both 95 and 99 in its collection.
            if ( 0 != AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode )
            {
               AV27ErrorCode = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode;
               AV26ErrorDsc = StringUtil.Trim( AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errordsc);
               if ( AV27ErrorCode == 623 )
               {
                  AV55NotCodigo = 99;
               }
               else
               {
                  AV55NotCodigo = 95;
               }
               GXt_char3 = "";
               new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
               AV56NotDescricao = GXt_char3;
               AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
               AV26ErrorDsc = AV56NotDescricao;
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV62CollectionNotCodigo.Clear();
               AV62CollectionNotCodigo.Add(95, 0);
               AV62CollectionNotCodigo.Add(99, 0);
               new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            }
            AV74GXV2 = (int)(AV74GXV2+1);
         }
         /* Execute user subroutine: 'INIVARIAVEIS' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV76GXV3 = 1;
         // Users not flagged for web removal get the same read-and-update treatment as companies,
         // on TNUC002: the web code is always stored, and the sync flag is cleared only on a zero
         // error code.
         while ( AV76GXV3 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Count )
         {
            AV35SDTWebSincronizarRetorno_Usuario = ((SdtSDTWebSincronizarRetorno_Datos_UsuarioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Item(AV76GXV3));
            if ( ! AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
            {
               /* Using cursor P00ET8 */
               pr_default.execute(6, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A491UsrCodigo = P00ET8_A491UsrCodigo[0];
                  A1002UsrWebCodigo = P00ET8_A1002UsrWebCodigo[0];
                  n1002UsrWebCodigo = P00ET8_n1002UsrWebCodigo[0];
                  A1001UsrWebSincronizar = P00ET8_A1001UsrWebSincronizar[0];
                  A1002UsrWebCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebcodigo;
                  n1002UsrWebCodigo = false;
                  if ( 0 == AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode )
                  {
                     A1001UsrWebSincronizar = false;
                  }
                  /* Using cursor P00ET9 */
                  pr_default.execute(7, new Object[] {n1002UsrWebCodigo, A1002UsrWebCodigo, A1001UsrWebSincronizar, A491UsrCodigo});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
                  break;
               }
               pr_default.close(6);
            }
            // A nonzero error code puts the user code into the notification and logs it under
            // notification 92. Nothing is deleted in that case, even for a user flagged for
            // removal.
            if ( 0 != AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode )
            {
               AV57logUsrCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo;
               AV27ErrorCode = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode;
               AV26ErrorDsc = StringUtil.Trim( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errordsc);
               AV55NotCodigo = 92;
               GXt_char3 = "";
               new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
               AV56NotDescricao = GXt_char3;
               AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
               AV26ErrorDsc = AV56NotDescricao;
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               // For a removed user with a zero error code, that user's TNUC004 rows are deleted
               // first and then the TNUC002 row. The read-and-update above was skipped for such
               // users.
               if ( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
               {
                  /* Using cursor P00ET10 */
                  pr_default.execute(8, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC004") ;
                  /* Using cursor P00ET11 */
                  pr_default.execute(9, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
               }
               AV62CollectionNotCodigo.Clear();
               AV62CollectionNotCodigo.Add(92, 0);
               new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            }
            AV76GXV3 = (int)(AV76GXV3+1);
         }
         AV80GXV4 = 1;
         // CFE results: cursor 10 matches RUC, type, series and number. Unlike the other lookups
         // it walks every matching row with readNext, updating each one by EmpCodigo, type, series
         // and number. A zero error code clears CFEWebSincronizar on every match; otherwise the
         // fetched flag is written back.
         while ( AV80GXV4 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Count )
         {
            AV38SDTWebSincronizarRetorno_CFE = ((SdtSDTWebSincronizarRetorno_Datos_CFEItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Item(AV80GXV4));
            /* Using cursor P00ET12 */
            pr_default.execute(10, new Object[] {AV38SDTWebSincronizarRetorno_CFE.gxTpr_Empruc, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A28CFENumero = P00ET12_A28CFENumero[0];
               A27CFESerie = P00ET12_A27CFESerie[0];
               A26CFEtipo = P00ET12_A26CFEtipo[0];
               A446CFEEmpRuc = P00ET12_A446CFEEmpRuc[0];
               A998CFEWebSincronizar = P00ET12_A998CFEWebSincronizar[0];
               A1EmpCodigo = P00ET12_A1EmpCodigo[0];
               if ( 0 == AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode )
               {
                  A998CFEWebSincronizar = false;
               }
               /* Using cursor P00ET13 */
               pr_default.execute(11, new Object[] {A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
               pr_default.readNext(10);
            }
            pr_default.close(10);
            // A CFE error copies type, series and number into the log fields and into the
            // notification 96 text. The type is shown through gxdomaintpcomprovante.getDescription
            // and the number through Str(n, 7, 0) and Trim, so 1234 gives "1234".
            if ( 0 != AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode )
            {
               AV40logCFETipo = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo;
               AV39logCFESerie = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie;
               AV37logCFENumero = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero;
               AV27ErrorCode = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode;
               AV26ErrorDsc = StringUtil.Trim( AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errordsc);
               AV55NotCodigo = 96;
               GXt_char3 = "";
               new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
               AV56NotDescricao = GXt_char3;
               AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV40logCFETipo), StringUtil.Trim( AV39logCFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV37logCFENumero), 7, 0)), "", "", "", "");
               AV26ErrorDsc = AV56NotDescricao;
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV62CollectionNotCodigo.Clear();
               AV62CollectionNotCodigo.Add(96, 0);
               new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            }
            AV80GXV4 = (int)(AV80GXV4+1);
         }
         /* Execute user subroutine: 'INIVARIAVEIS' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV82GXV5 = 1;
         // Repository results: reads the TNUC009 row by code and type and stores the web code. On
         // a zero error code it runs 'EMPRESAREPOSITORIO' for types 6, 14 and 15 or
         // 'WHITELABELREPOSITORIO' for types 22 and 23, before the update. Errors use notification
         // 97.
         while ( AV82GXV5 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Count )
         {
            AV41SDTWebSincronizarRetorno_Repositorio = ((SdtSDTWebSincronizarRetorno_Datos_RepositorioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Item(AV82GXV5));
            /* Using cursor P00ET14 */
            pr_default.execute(12, new Object[] {AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Reptipo});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A194RepTipo = P00ET14_A194RepTipo[0];
               A193RepCodigo = P00ET14_A193RepCodigo[0];
               A1004RepWebCodigo = P00ET14_A1004RepWebCodigo[0];
               n1004RepWebCodigo = P00ET14_n1004RepWebCodigo[0];
               A1004RepWebCodigo = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo;
               n1004RepWebCodigo = false;
               if ( 0 == AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode )
               {
                  if ( ( A194RepTipo == 6 ) || ( A194RepTipo == 14 ) || ( A194RepTipo == 15 ) )
                  {
                     /* Execute user subroutine: 'EMPRESAREPOSITORIO' */
                     S111 ();
                     if ( returnInSub )
                     {
                        // The exit happens inside cursor 12's loop, so that cursor is closed
                        // before cleanup.
                        pr_default.close(12);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  if ( ( A194RepTipo == 22 ) || ( A194RepTipo == 23 ) )
                  {
                     /* Execute user subroutine: 'WHITELABELREPOSITORIO' */
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(12);
                        this.cleanup();
                        if (true) return;
                     }
                  }
               }
               /* Using cursor P00ET15 */
               pr_default.execute(13, new Object[] {n1004RepWebCodigo, A1004RepWebCodigo, A193RepCodigo, A194RepTipo});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
               break;
            }
            pr_default.close(12);
            if ( 0 != AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode )
            {
               AV27ErrorCode = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode;
               AV26ErrorDsc = StringUtil.Trim( AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errordsc);
               AV55NotCodigo = 97;
               GXt_char3 = "";
               new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
               AV56NotDescricao = GXt_char3;
               AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
               AV26ErrorDsc = AV56NotDescricao;
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV62CollectionNotCodigo.Clear();
               AV62CollectionNotCodigo.Add(97, 0);
               new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
            }
            AV82GXV5 = (int)(AV82GXV5+1);
         }
         /* Execute user subroutine: 'INIVARIAVEIS' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV84GXV6 = 1;
         // White-label results update TNUC030's web code. On a zero error code they also clear the
         // sync flag and its null indicator. No notification or log entry is produced for this
         // collection in either case.
         while ( AV84GXV6 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Count )
         {
            AV66SDTWebSincronizarRetorno_WL = ((SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Item(AV84GXV6));
            /* Using cursor P00ET16 */
            pr_default.execute(14, new Object[] {AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbcodigo});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A1409WLbCodigo = P00ET16_A1409WLbCodigo[0];
               A1552WLbWebCodigo = P00ET16_A1552WLbWebCodigo[0];
               n1552WLbWebCodigo = P00ET16_n1552WLbWebCodigo[0];
               A1551WLbWebSincronizar = P00ET16_A1551WLbWebSincronizar[0];
               n1551WLbWebSincronizar = P00ET16_n1551WLbWebSincronizar[0];
               A1552WLbWebCodigo = AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbwebcodigo;
               n1552WLbWebCodigo = false;
               if ( 0 == AV66SDTWebSincronizarRetorno_WL.gxTpr_Errorcode )
               {
                  A1551WLbWebSincronizar = false;
                  n1551WLbWebSincronizar = false;
               }
               /* Using cursor P00ET17 */
               pr_default.execute(15, new Object[] {n1552WLbWebCodigo, A1552WLbWebCodigo, n1551WLbWebSincronizar, A1551WLbWebSincronizar, A1409WLbCodigo});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
               break;
            }
            pr_default.close(14);
            AV84GXV6 = (int)(AV84GXV6+1);
         }
         /* Execute user subroutine: 'INIVARIAVEIS' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV86GXV7 = 1;
         // Received documents: Webxmltipo 1 goes to pent008 and 3 goes to pcfe051; any other type
         // is skipped. Only the type 3 path acts on a result: "V" as the validity output leads to
         // pcfe052 and pcfe120 with code 98, and anything else becomes error 800 under
         // notification 98.
         while ( AV86GXV7 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Count )
         {
            AV42SDTWebSincronizarRetorno_Recibido = ((SdtSDTWebSincronizarRetorno_Datos_RecibidosItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Item(AV86GXV7));
            if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 1 )
            {
               GXt_char3 = "";
               new pent008(context, remoteHandle, jContext ).execute(  ref  GXt_char3,  4,  "",  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo,  0, ref  AV45SDTEnvioCFE_EE, out  AV46XMLAcuseRecibo, out  AV59EntEstSobre, out  AV60SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV47NomeAcuseRecibo, out  AV48isAceito, out  AV26ErrorDsc) ;
            }
            else if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 3 )
            {
               new pcfe051(context, remoteHandle, jContext ).execute(  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Empruc,  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo, out  AV51EstrValidoInvalido, out  AV52SDTAceitacao_CFE) ;
               if ( StringUtil.StrCmp(AV51EstrValidoInvalido, "V") == 0 )
               {
                  new pcfe052(context, remoteHandle, jContext ).execute(  AV52SDTAceitacao_CFE,  1,  "",  "",  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo) ;
                  AV62CollectionNotCodigo.Clear();
                  AV62CollectionNotCodigo.Add(98, 0);
                  new pcfe120(context, remoteHandle, jContext ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
               }
               else
               {
                  AV27ErrorCode = 800;
                  GXt_char3 = "";
                  new pcfe025(context, remoteHandle, jContext ).execute( AV27ErrorCode, 0, out  GXt_char3) ;
                  AV26ErrorDsc = GXt_char3;
                  AV55NotCodigo = 98;
                  GXt_char3 = "";
                  new pnuc023(context, remoteHandle, jContext ).execute( AV55NotCodigo, out  GXt_char3) ;
                  AV56NotDescricao = GXt_char3;
                  AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
                  AV26ErrorDsc = AV56NotDescricao;
                  /* Execute user subroutine: 'ERRO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            AV86GXV7 = (int)(AV86GXV7+1);
         }
         /* Execute user subroutine: 'OUTRANOTIFICACAO' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Updates three logo references in TNUC007 with cursors 16 to 18. Each is matched on the
      /// current repository item's web code and local code, and TNUC007 is marked in the smart
      /// cache after each one. It reads AV41SDTWebSincronizarRetorno_Repositorio, so it depends on
      /// the repository loop having set that field to the current item.
      /// </summary>
      protected void S111( )
      {
         /* 'EMPRESAREPOSITORIO' Routine */
         /* Using cursor P00ET18 */
         pr_default.execute(16, new Object[] {n1052EmpWebRepCodLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         /* Using cursor P00ET19 */
         pr_default.execute(17, new Object[] {n1053EmpWebRepCodRepImpLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         /* Using cursor P00ET20 */
         pr_default.execute(18, new Object[] {n1054EmpWebRepCodWebLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
      }

      /// <summary>
      /// Does the same for two references in TNUC030, using cursors 19 and 20, again keyed on the
      /// current repository item.
      /// </summary>
      protected void S121( )
      {
         /* 'WHITELABELREPOSITORIO' Routine */
         /* Using cursor P00ET21 */
         pr_default.execute(19, new Object[] {n1553WLbWebLogoRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
         pr_default.close(19);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
         /* Using cursor P00ET22 */
         pr_default.execute(20, new Object[] {n1554WLbWebCabRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
      }

      /// <summary>
      /// Queues one notification and writes one log entry for the current error. The code comes
      /// from AV55NotCodigo, or 90 when that is still 0. The text comes from AV56NotDescricao, or
      /// AV26ErrorDsc when that is blank. The log fields set by the caller go into the
      /// notification, and plog005 receives the error code, description and program name.
      /// AV54isError becomes true and stays so for the rest of the run. returnInSub is left alone,
      /// so callers carry on afterwards.
      /// </summary>
      protected void S131( )
      {
         /* 'ERRO' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56NotDescricao)) )
         {
            AV56NotDescricao = AV26ErrorDsc;
         }
         if ( 0 == AV55NotCodigo )
         {
            AV55NotCodigo = 90;
         }
         AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 9;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV55NotCodigo;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV56NotDescricao;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal = AV58logEmpCodDGISucursal;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV40logCFETipo;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV39logCFESerie;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV37logCFENumero;
         AV14SDTCreaNotificacion_Notificacion.gxTpr_Notusrcodigo = AV57logUsrCodigo;
         // Only queued here; nothing is sent until 'OUTRANOTIFICACAO' runs.
         AV16SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV14SDTCreaNotificacion_Notificacion, 0);
         new plog005(context, remoteHandle, jContext ).execute(  0L,  "", (short)(19),  AV27ErrorCode,  AV26ErrorDsc,  AV92Pgmname,  1) ;
         AV54isError = true;
      }

      /// <summary>
      /// Resets the fields that 'ERRO' copies into each notification, so a later notification does
      /// not carry an earlier item's CFE or user details.
      /// </summary>
      protected void S141( )
      {
         /* 'INIVARIAVEIS' Routine */
         AV58logEmpCodDGISucursal = 0;
         AV40logCFETipo = 0;
         AV39logCFESerie = "";
         AV37logCFENumero = 0;
         AV57logUsrCodigo = 0;
      }

      /// <summary>
      /// Sends the queued notifications through pnuc024 when there is at least one. A nonzero code
      /// from pnuc024 is logged by 'ERRO'. It then sets returnInSub, and every caller checks that
      /// flag right after the call and runs cleanup, so calling this routine always ends the run.
      /// </summary>
      protected void S151( )
      {
         /* 'OUTRANOTIFICACAO' Routine */
         if ( AV16SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
         {
            new pnuc024(context, remoteHandle, jContext ).execute(  AV16SDTCreaNotificacion, out  AV27ErrorCode, out  AV26ErrorDsc) ;
            if ( 0 != AV27ErrorCode )
            {
               /* Execute user subroutine: 'ERRO' */
               S131 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         returnInSub = true;
      }

      /// <summary>
      /// Reports GxReportUtils.OUTPUT_RVIEWER_DLL as the output type.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Common exit: commits the data stores under the program name and runs CloseOpenCursors,
      /// which has an empty body. It closes connections only for a main instance, because a nested
      /// instance uses its caller's context. Finally it calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PWEB005");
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
      /// Prepares a run: creates the working objects, the one-element fetch buffers and pr_default,
      /// which binds pweb005__default's cursors to those buffers. The outer array is indexed by
      /// cursor number, so entry 1 must hold exactly the buffers that getResults fills for cursor
      /// 1, and update cursors get empty arrays. Adding or reordering a cursor needs matching
      /// changes here, in getCursors, in cursorDefinitions and in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         // Starts true; pnuc110 overwrites it early in executePrivate.
         AV10WebSincronizar = true;
         scmdbuf = "";
         P00ET2_A1008ParWsvInvWeb = new long[1] ;
         P00ET2_n1008ParWsvInvWeb = new bool[] {false} ;
         P00ET2_A224ParCodigo = new long[1] ;
         AV13Location = new GeneXus.Utils.GxLocation();
         P00ET3_A214WsvCodigo = new long[1] ;
         P00ET3_A217WsvServidor = new string[] {""} ;
         P00ET3_A219WsvPorta = new int[1] ;
         P00ET3_n219WsvPorta = new bool[] {false} ;
         P00ET3_A218WsvURLBase = new string[] {""} ;
         P00ET3_A216WsvProtocolo = new short[1] ;
         P00ET3_A1000WsvDireccion = new string[] {""} ;
         P00ET3_n1000WsvDireccion = new bool[] {false} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         AV61WsvDireccion = "";
         AV62CollectionNotCodigo = new GxSimpleCollection();
         AV65EmptyDate = DateTime.MinValue;
         AV26ErrorDsc = "";
         AV56NotDescricao = "";
         AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
         AV21XMLSincronizar = "";
         AV25XML = "";
         GXt_char2 = "";
         AV19XMLRetorno = "";
         AV17aWS_WebSincronizar = new SdtaWS_WebSincronizar(context);
         AV53auxErrorDsc = "";
         AV29SDTWebSincronizarRetorno_RUT = new SdtSDTWebSincronizarRetorno_Datos_RUTItem(context);
         AV34SDTWebSincronizarRetorno_Empresa = new SdtSDTWebSincronizarRetorno_Datos_EmpresaItem(context);
         P00ET6_A1EmpCodigo = new long[1] ;
         P00ET6_A1007EmpWebCodigo = new long[1] ;
         P00ET6_n1007EmpWebCodigo = new bool[] {false} ;
         P00ET6_A1006EmpWebSincronizar = new bool[] {false} ;
         AV35SDTWebSincronizarRetorno_Usuario = new SdtSDTWebSincronizarRetorno_Datos_UsuarioItem(context);
         P00ET8_A491UsrCodigo = new long[1] ;
         P00ET8_A1002UsrWebCodigo = new long[1] ;
         P00ET8_n1002UsrWebCodigo = new bool[] {false} ;
         P00ET8_A1001UsrWebSincronizar = new bool[] {false} ;
         AV38SDTWebSincronizarRetorno_CFE = new SdtSDTWebSincronizarRetorno_Datos_CFEItem(context);
         P00ET12_A28CFENumero = new int[1] ;
         P00ET12_A27CFESerie = new string[] {""} ;
         P00ET12_A26CFEtipo = new short[1] ;
         P00ET12_A446CFEEmpRuc = new string[] {""} ;
         P00ET12_A998CFEWebSincronizar = new bool[] {false} ;
         P00ET12_A1EmpCodigo = new long[1] ;
         A27CFESerie = "";
         A446CFEEmpRuc = "";
         AV39logCFESerie = "";
         AV41SDTWebSincronizarRetorno_Repositorio = new SdtSDTWebSincronizarRetorno_Datos_RepositorioItem(context);
         P00ET14_A194RepTipo = new short[1] ;
         P00ET14_A193RepCodigo = new long[1] ;
         P00ET14_A1004RepWebCodigo = new long[1] ;
         P00ET14_n1004RepWebCodigo = new bool[] {false} ;
         AV66SDTWebSincronizarRetorno_WL = new SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem(context);
         P00ET16_A1409WLbCodigo = new long[1] ;
         P00ET16_A1552WLbWebCodigo = new long[1] ;
         P00ET16_n1552WLbWebCodigo = new bool[] {false} ;
         P00ET16_A1551WLbWebSincronizar = new bool[] {false} ;
         P00ET16_n1551WLbWebSincronizar = new bool[] {false} ;
         AV42SDTWebSincronizarRetorno_Recibido = new SdtSDTWebSincronizarRetorno_Datos_RecibidosItem(context);
         AV45SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV46XMLAcuseRecibo = "";
         AV59EntEstSobre = "";
         AV60SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs");
         AV47NomeAcuseRecibo = "";
         AV51EstrValidoInvalido = "";
         AV52SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
         GXt_char3 = "";
         AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV92Pgmname = "";
         pr_default = new DataStoreProvider(context, new pweb005__default(),
            new Object[][] {
                new Object[] {
               P00ET2_A1008ParWsvInvWeb, P00ET2_n1008ParWsvInvWeb, P00ET2_A224ParCodigo
               }
               , new Object[] {
               P00ET3_A214WsvCodigo, P00ET3_A217WsvServidor, P00ET3_A219WsvPorta, P00ET3_n219WsvPorta, P00ET3_A218WsvURLBase, P00ET3_A216WsvProtocolo, P00ET3_A1000WsvDireccion, P00ET3_n1000WsvDireccion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ET6_A1EmpCodigo, P00ET6_A1007EmpWebCodigo, P00ET6_n1007EmpWebCodigo, P00ET6_A1006EmpWebSincronizar
               }
               , new Object[] {
               }
               , new Object[] {
               P00ET8_A491UsrCodigo, P00ET8_A1002UsrWebCodigo, P00ET8_n1002UsrWebCodigo, P00ET8_A1001UsrWebSincronizar
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ET12_A28CFENumero, P00ET12_A27CFESerie, P00ET12_A26CFEtipo, P00ET12_A446CFEEmpRuc, P00ET12_A998CFEWebSincronizar, P00ET12_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00ET14_A194RepTipo, P00ET14_A193RepCodigo, P00ET14_A1004RepWebCodigo, P00ET14_n1004RepWebCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00ET16_A1409WLbCodigo, P00ET16_A1552WLbWebCodigo, P00ET16_n1552WLbWebCodigo, P00ET16_A1551WLbWebSincronizar, P00ET16_n1551WLbWebSincronizar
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
         // The program name that 'ERRO' passes to plog005.
         AV92Pgmname = "PWEB005";
         /* GeneXus formulas. */
         AV92Pgmname = "PWEB005";
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 once the TWSV lookup reads a row; 0 after that lookup leads to error 907 and the
      /// end of the run.
      /// </summary>
      private short AV70GXLvl42 ;
      private short A216WsvProtocolo ;
      private short AV64BrancoCFETipo ;
      /// <summary>
      /// Code of the current failure: a fixed value (907, 801 or 800), the code returned by
      /// pnuc024, or an error code from the reply.
      /// </summary>
      private short AV27ErrorCode ;
      /// <summary>
      /// Notification code of the current failure; the shown code uses 91 to 99, and 'ERRO'
      /// substitutes 90 for 0.
      /// </summary>
      private short AV55NotCodigo ;
      private short A26CFEtipo ;
      private short AV40logCFETipo ;
      private short A194RepTipo ;
      private short AV58logEmpCodDGISucursal ;
      private int A219WsvPorta ;
      /// <summary>
      /// 1-based loop counters, one for each result collection.
      /// </summary>
      private int AV72GXV1 ;
      private int AV74GXV2 ;
      private int AV76GXV3 ;
      private int AV80GXV4 ;
      private int A28CFENumero ;
      private int AV37logCFENumero ;
      private int AV82GXV5 ;
      private int AV84GXV6 ;
      private int AV86GXV7 ;
      private long A1008ParWsvInvWeb ;
      private long A224ParCodigo ;
      private long AV12ParWsvInvWeb ;
      private long A214WsvCodigo ;
      /// <summary>
      /// 1-based positions from StringSearch and the slice length derived from them.
      /// </summary>
      private long AV22PosIni ;
      private long AV23PosFin ;
      private long AV24Tamanho ;
      private long A1EmpCodigo ;
      private long A1007EmpWebCodigo ;
      private long A491UsrCodigo ;
      private long A1002UsrWebCodigo ;
      private long AV57logUsrCodigo ;
      private long A193RepCodigo ;
      private long A1004RepWebCodigo ;
      private long A1409WLbCodigo ;
      private long A1552WLbWebCodigo ;
      private long A1052EmpWebRepCodLogo ;
      private long A1053EmpWebRepCodRepImpLogo ;
      private long A1054EmpWebRepCodWebLogo ;
      private long A1553WLbWebLogoRepCodigo ;
      private long A1554WLbWebCabRepCodigo ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string A446CFEEmpRuc ;
      private string GXt_char3 ;
      private string AV92Pgmname ;
      private DateTime AV65EmptyDate ;
      private bool AV54isError ;
      /// <summary>
      /// Set only by 'OUTRANOTIFICACAO'; once it is true, the next check in executePrivate ends the
      /// run.
      /// </summary>
      private bool returnInSub ;
      private bool AV10WebSincronizar ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Null indicators: getResults fills them from wasNull, and the update cursors take them as
      /// parameters.
      /// </summary>
      private bool n1008ParWsvInvWeb ;
      private bool n219WsvPorta ;
      private bool n1000WsvDireccion ;
      private bool n1007EmpWebCodigo ;
      private bool A1006EmpWebSincronizar ;
      private bool n1002UsrWebCodigo ;
      private bool A1001UsrWebSincronizar ;
      private bool A998CFEWebSincronizar ;
      private bool n1004RepWebCodigo ;
      private bool n1552WLbWebCodigo ;
      private bool A1551WLbWebSincronizar ;
      private bool n1551WLbWebSincronizar ;
      private bool AV48isAceito ;
      private bool n1052EmpWebRepCodLogo ;
      private bool n1053EmpWebRepCodRepImpLogo ;
      private bool n1054EmpWebRepCodWebLogo ;
      private bool n1553WLbWebLogoRepCodigo ;
      private bool n1554WLbWebCabRepCodigo ;
      private string AV21XMLSincronizar ;
      private string AV25XML ;
      private string AV19XMLRetorno ;
      private string AV46XMLAcuseRecibo ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string AV61WsvDireccion ;
      private string AV26ErrorDsc ;
      private string AV56NotDescricao ;
      private string AV53auxErrorDsc ;
      private string A27CFESerie ;
      private string AV39logCFESerie ;
      private string AV59EntEstSobre ;
      private string AV47NomeAcuseRecibo ;
      private string AV51EstrValidoInvalido ;
      /// <summary>
      /// Notification codes passed to pcfe120; the collection is cleared and refilled before each
      /// call.
      /// </summary>
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( double ))]
      private GeneXus.Utils.IGxCollection AV62CollectionNotCodigo ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private GeneXus.Utils.IGxCollection AV60SDTEnvioCFE_EERetorno_Motivos_Collection ;
      /// <summary>
      /// Default data store, used here only for its SmartCacheProvider after writes.
      /// </summary>
      private IGxDataStore dsDefault ;
      private SdtSDTAceitacao_CFE AV52SDTAceitacao_CFE ;
      private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV14SDTCreaNotificacion_Notificacion ;
      private SdtSDTEntradaWebSincronizar AV20SDTEntradaWebSincronizar ;
      private SdtSDTEnvioCFE_EE AV45SDTEnvioCFE_EE ;
      private SdtSDTWebSincronizar AV8SDTWebSincronizar ;
      private SdtSDTWebSincronizarRetorno AV9SDTWebSincronizarRetorno ;
      private SdtSDTWebSincronizarRetorno_Datos_RUTItem AV29SDTWebSincronizarRetorno_RUT ;
      private SdtSDTWebSincronizarRetorno_Datos_EmpresaItem AV34SDTWebSincronizarRetorno_Empresa ;
      private SdtSDTWebSincronizarRetorno_Datos_UsuarioItem AV35SDTWebSincronizarRetorno_Usuario ;
      private SdtSDTWebSincronizarRetorno_Datos_CFEItem AV38SDTWebSincronizarRetorno_CFE ;
      private SdtSDTWebSincronizarRetorno_Datos_RepositorioItem AV41SDTWebSincronizarRetorno_Repositorio ;
      private SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem AV66SDTWebSincronizarRetorno_WL ;
      private SdtSDTWebSincronizarRetorno_Datos_RecibidosItem AV42SDTWebSincronizarRetorno_Recibido ;
      private SdtaWS_WebSincronizar AV17aWS_WebSincronizar ;
      private GeneXus.Utils.GxLocation AV13Location ;
      /// <summary>
      /// Cursor provider built in initialize; the numbers passed to execute, getStatus, readNext
      /// and close index pweb005__default's cursor list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers: each is a one-element array whose slot 0 getResults fills with the current
      /// row's column, and the loops then copy it into the A fields.
      /// </summary>
      private long[] P00ET2_A1008ParWsvInvWeb ;
      private bool[] P00ET2_n1008ParWsvInvWeb ;
      private long[] P00ET2_A224ParCodigo ;
      private long[] P00ET3_A214WsvCodigo ;
      private string[] P00ET3_A217WsvServidor ;
      private int[] P00ET3_A219WsvPorta ;
      private bool[] P00ET3_n219WsvPorta ;
      private string[] P00ET3_A218WsvURLBase ;
      private short[] P00ET3_A216WsvProtocolo ;
      private string[] P00ET3_A1000WsvDireccion ;
      private bool[] P00ET3_n1000WsvDireccion ;
      private long[] P00ET6_A1EmpCodigo ;
      private long[] P00ET6_A1007EmpWebCodigo ;
      private bool[] P00ET6_n1007EmpWebCodigo ;
      private bool[] P00ET6_A1006EmpWebSincronizar ;
      private long[] P00ET8_A491UsrCodigo ;
      private long[] P00ET8_A1002UsrWebCodigo ;
      private bool[] P00ET8_n1002UsrWebCodigo ;
      private bool[] P00ET8_A1001UsrWebSincronizar ;
      private int[] P00ET12_A28CFENumero ;
      private string[] P00ET12_A27CFESerie ;
      private short[] P00ET12_A26CFEtipo ;
      private string[] P00ET12_A446CFEEmpRuc ;
      private bool[] P00ET12_A998CFEWebSincronizar ;
      private long[] P00ET12_A1EmpCodigo ;
      private short[] P00ET14_A194RepTipo ;
      private long[] P00ET14_A193RepCodigo ;
      private long[] P00ET14_A1004RepWebCodigo ;
      private bool[] P00ET14_n1004RepWebCodigo ;
      private long[] P00ET16_A1409WLbCodigo ;
      private long[] P00ET16_A1552WLbWebCodigo ;
      private bool[] P00ET16_n1552WLbWebCodigo ;
      private bool[] P00ET16_A1551WLbWebSincronizar ;
      private bool[] P00ET16_n1551WLbWebSincronizar ;
      private SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ;
      private bool aP2_isError ;
   }

   /// <summary>
   /// Holds the SQL and the parameter definitions for the cursors pweb005 uses, and copies fetched
   /// columns into its buffers.
   /// </summary>
   public class pweb005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 21 cursors in definition order: ForEachCursor for the SELECT statements and
      /// UpdateCursor for the UPDATE and DELETE statements. A cursor's position in this array is
      /// the number pweb005 uses for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
       };
    }

    /// <summary>
    /// Builds the parameter lists and definitions only while def[0] is still null, so later calls
    /// reuse them. Each ParDef gives a name, type and length, and a statement's parameters are
    /// bound in the order of its list.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def[0] == null )
       {
          Object[] prmP00ET2;
          prmP00ET2 = new Object[] {
          };
          Object[] prmP00ET3;
          // The TPAR value is bound as a 10-digit Int64 key.
          prmP00ET3 = new Object[] {
          new ParDef("@AV12ParWsvInvWeb",GXType.Int64,10,0)
          };
          Object[] prmP00ET4;
          prmP00ET4 = new Object[] {
          };
          Object[] prmP00ET5;
          prmP00ET5 = new Object[] {
          new ParDef("@AV29SDTWebSincronizarRetorno_RUTEmpruc",GXType.VarChar,12,0)
          };
          Object[] prmP00ET6;
          prmP00ET6 = new Object[] {
          new ParDef("@AV34SDTWebSincronizarRetorno_Empresa_Empcodigo",GXType.Int64,10,0)
          };
          // Update parameter lists start with the null flag of the column being set, then its
          // value, then the key columns. This matches the order of the arrays passed in
          // executePrivate.
          Object[] prmP00ET7;
          prmP00ET7 = new Object[] {
          new ParDef("@n1007EmpWebCodigo",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebCodigo",GXType.Int64,10,0) ,
          new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET8;
          prmP00ET8 = new Object[] {
          new ParDef("@AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET9;
          prmP00ET9 = new Object[] {
          new ParDef("@n1002UsrWebCodigo",GXType.Boolean,4,0) ,
          new ParDef("@UsrWebCodigo",GXType.Int64,10,0) ,
          new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@UsrCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET10;
          prmP00ET10 = new Object[] {
          new ParDef("@AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET11;
          prmP00ET11 = new Object[] {
          new ParDef("@AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET12;
          // The CFE key: RUC up to 12 characters, type, series up to 5 characters and a 6-digit
          // number.
          prmP00ET12 = new Object[] {
          new ParDef("@AV38SDTWebSincronizarRetorno_CFEEmpruc",GXType.VarChar,12,0) ,
          new ParDef("@AV38SDTWebSincronizarRetorno_CFECfetipo",GXType.Int16,4,0) ,
          new ParDef("@AV38SDTWebSincronizarRetorno_CFECfeserie",GXType.VarChar,5,0) ,
          new ParDef("@AV38SDTWebSincronizarRetorno_CFECfenumero",GXType.Int32,6,0)
          };
          Object[] prmP00ET13;
          prmP00ET13 = new Object[] {
          new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,4,0) ,
          new ParDef("@CFESerie",GXType.VarChar,5,0) ,
          new ParDef("@CFENumero",GXType.Int32,6,0)
          };
          Object[] prmP00ET14;
          prmP00ET14 = new Object[] {
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioReptipo",GXType.Int16,4,0)
          };
          Object[] prmP00ET15;
          // The repository update is keyed on both code and type, the same pair the lookup cursor
          // filters on.
          prmP00ET15 = new Object[] {
          new ParDef("@n1004RepWebCodigo",GXType.Boolean,4,0) ,
          new ParDef("@RepWebCodigo",GXType.Int64,10,0) ,
          new ParDef("@RepCodigo",GXType.Int64,10,0) ,
          new ParDef("@RepTipo",GXType.Int16,4,0)
          };
          Object[] prmP00ET16;
          prmP00ET16 = new Object[] {
          new ParDef("@AV66SDTWebSincronizarRetorno_WLWlbcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET17;
          // The white-label update carries a null flag for each of its two columns.
          prmP00ET17 = new Object[] {
          new ParDef("@n1552WLbWebCodigo",GXType.Boolean,4,0) ,
          new ParDef("@WLbWebCodigo",GXType.Int64,10,0) ,
          new ParDef("@n1551WLbWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@WLbWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@WLbCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET18;
          prmP00ET18 = new Object[] {
          new ParDef("@n1052EmpWebRepCodLogo",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebRepCodLogo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET19;
          prmP00ET19 = new Object[] {
          new ParDef("@n1053EmpWebRepCodRepImpLogo",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebRepCodRepImpLogo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET20;
          prmP00ET20 = new Object[] {
          new ParDef("@n1054EmpWebRepCodWebLogo",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebRepCodWebLogo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET21;
          prmP00ET21 = new Object[] {
          new ParDef("@n1553WLbWebLogoRepCodigo",GXType.Boolean,4,0) ,
          new ParDef("@WLbWebLogoRepCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00ET22;
          prmP00ET22 = new Object[] {
          new ParDef("@n1554WLbWebCabRepCodigo",GXType.Boolean,4,0) ,
          new ParDef("@WLbWebCabRepCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo",GXType.Int64,10,0) ,
          new ParDef("@AV41SDTWebSincronizarRetorno_RepositorioRepcodigo",GXType.Int64,10,0)
          };
          // Each CursorDef pairs a name with its SQL and parameter list. Among the selects, only
          // the TPAR and TWSV queries use LIMIT 1; the others filter by key, and the loops in
          // executePrivate decide how many rows they read.
          def= new CursorDef[] {
              new CursorDef("P00ET2", "SELECT ParWsvInvWeb, ParCodigo FROM TPAR ORDER BY ParCodigo LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET3", "SELECT WsvCodigo, WsvServidor, WsvPorta, WsvURLBase, WsvProtocolo, WsvDireccion FROM TWSV WHERE WsvCodigo = :AV12ParWsvInvWeb ORDER BY WsvCodigo LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00ET4", "DELETE FROM GALRORIO ",GxErrorMask.GX_NOMASK,prmP00ET4)
             ,new CursorDef("P00ET5", "DELETE FROM TNUC007RUT WHERE EmpRuc = :AV29SDTWebSincronizarRetorno_RUTEmpruc ",GxErrorMask.GX_NOMASK,prmP00ET5)
             ,new CursorDef("P00ET6", "SELECT EmpCodigo, EmpWebCodigo, EmpWebSincronizar FROM TNUC007 WHERE EmpCodigo = :AV34SDTWebSincronizarRetorno_Empresa_Empcodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET6,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET7", "UPDATE TNUC007 SET EmpWebCodigo=:n1007EmpWebCodigo, EmpWebCodigo=:EmpWebCodigo, EmpWebSincronizar=:EmpWebSincronizar  WHERE EmpCodigo = :EmpCodigo", GxErrorMask.GX_NOMASK,prmP00ET7)
             ,new CursorDef("P00ET8", "SELECT UsrCodigo, UsrWebCodigo, UsrWebSincronizar FROM TNUC002 WHERE UsrCodigo = :AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo ORDER BY UsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET8,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET9", "UPDATE TNUC002 SET UsrWebCodigo=:n1002UsrWebCodigo, UsrWebCodigo=:UsrWebCodigo, UsrWebSincronizar=:UsrWebSincronizar  WHERE UsrCodigo = :UsrCodigo", GxErrorMask.GX_NOMASK,prmP00ET9)
             ,new CursorDef("P00ET10", "DELETE FROM TNUC004 WHERE UsrCodigo = :AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo ",GxErrorMask.GX_NOMASK,prmP00ET10)
             ,new CursorDef("P00ET11", "DELETE FROM TNUC002 WHERE UsrCodigo = :AV35SDTWebSincronizarRetorno_UsuarioUsrcodigo ",GxErrorMask.GX_NOMASK,prmP00ET11)
             ,new CursorDef("P00ET12", "SELECT CFENumero, CFESerie, CFEtipo, CFEEmpRuc, CFEWebSincronizar, EmpCodigo FROM TCFE001 WHERE ( CFEEmpRuc = :AV38SDTWebSincronizarRetorno_CFEEmpruc) AND ( CFEtipo = :AV38SDTWebSincronizarRetorno_CFECfetipo) AND ( CFESerie = :AV38SDTWebSincronizarRetorno_CFECfeserie) AND ( CFENumero = :AV38SDTWebSincronizarRetorno_CFECfenumero) ORDER BY CFEEmpRuc, CFEtipo, CFESerie, CFENumero ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET12,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET13", "UPDATE TCFE001 SET CFEWebSincronizar=:CFEWebSincronizar  WHERE EmpCodigo = :EmpCodigo AND CFEtipo = :CFEtipo AND CFESerie = :CFESerie AND CFENumero = :CFENumero", GxErrorMask.GX_NOMASK,prmP00ET13)
             ,new CursorDef("P00ET14", "SELECT RepTipo, RepCodigo, RepWebCodigo FROM TNUC009 WHERE RepCodigo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo and RepTipo = :AV41SDTWebSincronizarRetorno_RepositorioReptipo ORDER BY RepCodigo, RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET14,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET15", "UPDATE TNUC009 SET RepWebCodigo=:n1004RepWebCodigo, RepWebCodigo=:RepWebCodigo  WHERE RepCodigo = :RepCodigo AND RepTipo = :RepTipo", GxErrorMask.GX_NOMASK,prmP00ET15)
             ,new CursorDef("P00ET16", "SELECT WLbCodigo, WLbWebCodigo, WLbWebSincronizar FROM TNUC030 WHERE WLbCodigo = :AV66SDTWebSincronizarRetorno_WLWlbcodigo ORDER BY WLbCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00ET16,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00ET17", "UPDATE TNUC030 SET WLbWebCodigo=:n1552WLbWebCodigo, WLbWebCodigo=:WLbWebCodigo, WLbWebSincronizar=:n1551WLbWebSincronizar, WLbWebSincronizar=:WLbWebSincronizar  WHERE WLbCodigo = :WLbCodigo", GxErrorMask.GX_NOMASK,prmP00ET17)
             ,new CursorDef("P00ET18", "UPDATE TNUC007 SET EmpWebRepCodLogo=:n1052EmpWebRepCodLogo, EmpWebRepCodLogo=:EmpWebRepCodLogo  WHERE EmpWebRepCodLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo AND EmpRepCodLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo", GxErrorMask.GX_NOMASK,prmP00ET18)
             ,new CursorDef("P00ET19", "UPDATE TNUC007 SET EmpWebRepCodRepImpLogo=:n1053EmpWebRepCodRepImpLogo, EmpWebRepCodRepImpLogo=:EmpWebRepCodRepImpLogo  WHERE EmpWebRepCodRepImpLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo AND EmpRepCodRepImpLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo", GxErrorMask.GX_NOMASK,prmP00ET19)
             ,new CursorDef("P00ET20", "UPDATE TNUC007 SET EmpWebRepCodWebLogo=:n1054EmpWebRepCodWebLogo, EmpWebRepCodWebLogo=:EmpWebRepCodWebLogo  WHERE EmpWebRepCodWebLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo AND EmpRepCodWebLogo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo", GxErrorMask.GX_NOMASK,prmP00ET20)
             ,new CursorDef("P00ET21", "UPDATE TNUC030 SET WLbWebLogoRepCodigo=:n1553WLbWebLogoRepCodigo, WLbWebLogoRepCodigo=:WLbWebLogoRepCodigo  WHERE WLbWebLogoRepCodigo = :AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo AND WLbLogoRepCodigo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo", GxErrorMask.GX_NOMASK,prmP00ET21)
             ,new CursorDef("P00ET22", "UPDATE TNUC030 SET WLbWebCabRepCodigo=:n1554WLbWebCabRepCodigo, WLbWebCabRepCodigo=:WLbWebCabRepCodigo  WHERE WLbWebCabRepCodigo = :AV41SDTWebSincronizarRetorno_RepositorioRepwebcodigo AND WLbCabRepCodigo = :AV41SDTWebSincronizarRetorno_RepositorioRepcodigo", GxErrorMask.GX_NOMASK,prmP00ET22)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the select cursors 0, 1, 4, 6, 10, 12 and 14;
    /// update cursors never fetch and have no case. Column numbers are 1-based, and each wasNull
    /// call follows the read of the column it checks.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
             // The server column is read as a 40-character string, while the base URL and the
             // address columns are read as variable-length text.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((bool[]) buf[3])[0] = rslt.getBool(3);
                return;
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((bool[]) buf[3])[0] = rslt.getBool(3);
                return;
             // Series and RUC are read as 5- and 12-character strings, the same lengths as cursor
             // 10's parameters.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 5);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             case 12 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Both the web code and the sync flag get null indicators here, which the white-label
             // update passes back.
             case 14 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((bool[]) buf[3])[0] = rslt.getBool(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
