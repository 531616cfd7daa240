/*
 * Looks up a receiver record for a given company key and, when asked, inserts one if none is
 * found, reading and writing the caller's SdtSDT_Detalhes_Receptor object in place. executePrivate
 * picks the lookup. When both document type and document number are filled, it searches by company
 * key, document type and document number. Otherwise it searches by company name alone, and it does
 * nothing when neither is present. A found row is copied into the object and sets
 * AV11isReceptorExiste; on a miss with the insert flag set, S131 takes a new code from pnuc095,
 * writes a row through cursor 2 and reports the outcome in context.Gx_err. initialize must run
 * before any cursor is used, and every return path of executePrivate ends in cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Cryptography;
   using GeneXus.Web.Security;
   using GeneXus.Http.Client;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using System.Threading;
   using System.Web.Services;
   using System.Data.SqlTypes;
   using GeneXus.Programs;
   /// <summary>
   /// Fields hold the caller's inputs, the row currently being read or written, and the flags
   /// shared by the subroutines. initialize rebuilds the cursor buffers but leaves
   /// AV11isReceptorExiste as it was, so a second run on the same instance after a hit starts with
   /// it already true.
   /// </summary>
   public class pnuc661 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context, loads the data stores and binds the Default
      /// store; IsMain = true makes cleanup close the connections afterwards.
      /// </summary>
      public pnuc661( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and its connections; IsMain = false keeps
      /// cleanup from closing them, so the caller's connections stay open.
      /// </summary>
      public pnuc661( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the inputs, builds the cursor buffers, runs the lookup and
      /// optional insert on this thread, and hands the object back through the ref parameter. The
      /// object must not be null, because executePrivate reads its properties straight away.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           bool aP1_isCadastrarSenaoExistente ,
                           ref SdtSDT_Detalhes_Receptor aP2_SDT_Detalhes_Receptor )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV15isCadastrarSenaoExistente = aP1_isCadastrarSenaoExistente;
         this.AV8SDT_Detalhes_Receptor = aP2_SDT_Detalhes_Receptor;
         // initialize must come before executePrivate because pr_default and the row buffers are
         // created there.
         initialize();
         executePrivate();
         // The subroutines only set properties on AV8SDT_Detalhes_Receptor and never reassign it,
         // so the caller gets back the same object it passed in, now updated.
         aP2_SDT_Detalhes_Receptor=this.AV8SDT_Detalhes_Receptor;
      }

      /// <summary>
      /// Returns the record instead of using a ref parameter; the value handed to execute is this
      /// instance's aP2_SDT_Detalhes_Receptor field, and the result is read from
      /// AV8SDT_Detalhes_Receptor afterwards.
      /// </summary>
      public SdtSDT_Detalhes_Receptor executeUdp( string aP0_EmpRuc ,
                                                  bool aP1_isCadastrarSenaoExistente )
      {
         execute(aP0_EmpRuc, aP1_isCadastrarSenaoExistente, ref aP2_SDT_Detalhes_Receptor);
         return AV8SDT_Detalhes_Receptor ;
      }

      /// <summary>
      /// Background entry: a fresh top-level instance gets the inputs and this context's submit
      /// settings, then executePrivate runs on a thread-pool thread with the current culture
      /// carried over; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 bool aP1_isCadastrarSenaoExistente ,
                                 ref SdtSDT_Detalhes_Receptor aP2_SDT_Detalhes_Receptor )
      {
         pnuc661 objpnuc661;
         objpnuc661 = new pnuc661();
         objpnuc661.AV9EmpRuc = aP0_EmpRuc;
         objpnuc661.AV15isCadastrarSenaoExistente = aP1_isCadastrarSenaoExistente;
         objpnuc661.AV8SDT_Detalhes_Receptor = aP2_SDT_Detalhes_Receptor;
         // The calling context's configuration is applied before initialize builds the new
         // instance's data-store provider.
         objpnuc661.context.SetSubmitInitialConfig(context);
         objpnuc661.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc661);
         // This writes back this instance's AV8SDT_Detalhes_Receptor, not the queued instance's,
         // and it runs before the background work has necessarily finished.
         aP2_SDT_Detalhes_Receptor=this.AV8SDT_Detalhes_Receptor;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the pnuc661 instance queued by executeSubmit; any
      /// exception is written to the event log and rethrown, so it still surfaces on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc661)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a blank-padded value count as empty. A document number of spaces with type
         // 2 skips S111, and number "123" with type 0 also skips it, falling through to the
         // company-name test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento)) && ( AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc != 0 ) )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            // Checking returnInSub after a subroutine lets it end the whole run early; cleanup
            // still runs first so the commit and connection handling are not skipped.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial)) )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            // With neither a document nor a company name, nothing is searched or inserted and the
            // object comes back unchanged.
            cleanup();
            return  ;
         }
         // Insert only when no lookup found a row and the caller asked for it; with the flag
         // false, a miss leaves the object as passed in.
         if ( ! AV11isReceptorExiste && AV15isCadastrarSenaoExistente )
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Exact lookup through cursor 0, with the company key, document type and document number as
      /// parameters. Document type and number are not copied back, since they were the search keys.
      /// Every other receiver column, including the company name, overwrites the caller's value.
      /// Null flags are read into the n fields, but the object receives only the values.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P01EP2 */
         pr_default.execute(0, new Object[] {AV9EmpRuc, AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento});
         // The body runs only while cursor 0's status is not 101 and breaks after the first row,
         // so at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Index 0 is the only slot: each buffer array was made with one element in initialize,
            // and the provider writes the current row into it.
            A534CadRcpNroDocumento = P01EP2_A534CadRcpNroDocumento[0];
            n534CadRcpNroDocumento = P01EP2_n534CadRcpNroDocumento[0];
            A533CadRcpTipDoc = P01EP2_A533CadRcpTipDoc[0];
            n533CadRcpTipDoc = P01EP2_n533CadRcpTipDoc[0];
            A156EmpRuc = P01EP2_A156EmpRuc[0];
            A531CadRcpCodigo = P01EP2_A531CadRcpCodigo[0];
            A539CadRcpCodPais = P01EP2_A539CadRcpCodPais[0];
            n539CadRcpCodPais = P01EP2_n539CadRcpCodPais[0];
            A992CadRcpTipDocDsc = P01EP2_A992CadRcpTipDocDsc[0];
            n992CadRcpTipDocDsc = P01EP2_n992CadRcpTipDocDsc[0];
            A532CadRcpRazSocial = P01EP2_A532CadRcpRazSocial[0];
            A535CadRcpEndereco = P01EP2_A535CadRcpEndereco[0];
            n535CadRcpEndereco = P01EP2_n535CadRcpEndereco[0];
            A540CadRcpCidade = P01EP2_A540CadRcpCidade[0];
            n540CadRcpCidade = P01EP2_n540CadRcpCidade[0];
            A537CadRcpDepartamento = P01EP2_A537CadRcpDepartamento[0];
            n537CadRcpDepartamento = P01EP2_n537CadRcpDepartamento[0];
            A538CadRcpCodPostal = P01EP2_A538CadRcpCodPostal[0];
            n538CadRcpCodPostal = P01EP2_n538CadRcpCodPostal[0];
            A536CadRcpEmail = P01EP2_A536CadRcpEmail[0];
            n536CadRcpEmail = P01EP2_n536CadRcpEmail[0];
            A900CadRcpInfoAdicional = P01EP2_A900CadRcpInfoAdicional[0];
            n900CadRcpInfoAdicional = P01EP2_n900CadRcpInfoAdicional[0];
            A913CadRcpEndPais = P01EP2_A913CadRcpEndPais[0];
            n913CadRcpEndPais = P01EP2_n913CadRcpEndPais[0];
            A927CadRcpEndDstEntrega = P01EP2_A927CadRcpEndDstEntrega[0];
            n927CadRcpEndDstEntrega = P01EP2_n927CadRcpEndDstEntrega[0];
            A978CadRcpEmlArchivos = P01EP2_A978CadRcpEmlArchivos[0];
            n978CadRcpEmlArchivos = P01EP2_n978CadRcpEmlArchivos[0];
            // Copying into the object is what the caller sees as the result; the code from the
            // table replaces whatever code the caller passed.
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo = A531CadRcpCodigo;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = A539CadRcpCodPais;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = A992CadRcpTipDocDsc;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = A532CadRcpRazSocial;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = A535CadRcpEndereco;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = A540CadRcpCidade;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = A537CadRcpDepartamento;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = A538CadRcpCodPostal;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = A536CadRcpEmail;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = A900CadRcpInfoAdicional;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = A913CadRcpEndPais;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = A927CadRcpEndDstEntrega;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos = A978CadRcpEmlArchivos;
            // Marks a hit so executePrivate skips the insert.
            AV11isReceptorExiste = true;
            /* Exit For each command. */
            break;
         }
         // Cursor 0 is closed on both the hit path and the miss path.
         pr_default.close(0);
      }

      /// <summary>
      /// Fallback lookup through cursor 1, with only the company name as parameter, using the same
      /// first-row-and-break pattern as S111. Document type and number are not copied into the
      /// object here, so they keep the caller's values; on this path at least one of them is blank
      /// or zero.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P01EP3 */
         pr_default.execute(1, new Object[] {AV8SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A532CadRcpRazSocial = P01EP3_A532CadRcpRazSocial[0];
            A531CadRcpCodigo = P01EP3_A531CadRcpCodigo[0];
            A539CadRcpCodPais = P01EP3_A539CadRcpCodPais[0];
            n539CadRcpCodPais = P01EP3_n539CadRcpCodPais[0];
            A992CadRcpTipDocDsc = P01EP3_A992CadRcpTipDocDsc[0];
            n992CadRcpTipDocDsc = P01EP3_n992CadRcpTipDocDsc[0];
            A535CadRcpEndereco = P01EP3_A535CadRcpEndereco[0];
            n535CadRcpEndereco = P01EP3_n535CadRcpEndereco[0];
            A540CadRcpCidade = P01EP3_A540CadRcpCidade[0];
            n540CadRcpCidade = P01EP3_n540CadRcpCidade[0];
            A537CadRcpDepartamento = P01EP3_A537CadRcpDepartamento[0];
            n537CadRcpDepartamento = P01EP3_n537CadRcpDepartamento[0];
            A538CadRcpCodPostal = P01EP3_A538CadRcpCodPostal[0];
            n538CadRcpCodPostal = P01EP3_n538CadRcpCodPostal[0];
            A536CadRcpEmail = P01EP3_A536CadRcpEmail[0];
            n536CadRcpEmail = P01EP3_n536CadRcpEmail[0];
            A900CadRcpInfoAdicional = P01EP3_A900CadRcpInfoAdicional[0];
            n900CadRcpInfoAdicional = P01EP3_n900CadRcpInfoAdicional[0];
            A913CadRcpEndPais = P01EP3_A913CadRcpEndPais[0];
            n913CadRcpEndPais = P01EP3_n913CadRcpEndPais[0];
            A927CadRcpEndDstEntrega = P01EP3_A927CadRcpEndDstEntrega[0];
            n927CadRcpEndDstEntrega = P01EP3_n927CadRcpEndDstEntrega[0];
            A978CadRcpEmlArchivos = P01EP3_A978CadRcpEmlArchivos[0];
            n978CadRcpEmlArchivos = P01EP3_n978CadRcpEmlArchivos[0];
            // The row's company key goes only into A156EmpRuc; no property of the object is set
            // from it.
            A156EmpRuc = P01EP3_A156EmpRuc[0];
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo = A531CadRcpCodigo;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = A539CadRcpCodPais;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = A992CadRcpTipDocDsc;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = A532CadRcpRazSocial;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = A535CadRcpEndereco;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = A540CadRcpCidade;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = A537CadRcpDepartamento;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = A538CadRcpCodPostal;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = A536CadRcpEmail;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = A900CadRcpInfoAdicional;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = A913CadRcpEndPais;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = A927CadRcpEndDstEntrega;
            AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos = A978CadRcpEmlArchivos;
            // Same hit flag as S111; only one of the two lookups runs per call.
            AV11isReceptorExiste = true;
            /* Exit For each command. */
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Creates the receiver row from the object's properties. The new code comes from pnuc095's
      /// out parameter and is stored in the object first, so the caller gets it back; nothing else
      /// in the object changes here.
      /// </summary>
      protected void S131( )
      {
         GXt_int1 = 0;
         // pnuc095 is given the name "TNUC018" and the company key, and its out value in GXt_int1
         // becomes the new row's code.
         new pnuc095(context ).execute( "TNUC018", AV9EmpRuc, out  GXt_int1) ;
         AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo = GXt_int1;
         // The row is staged in the A and n fields because cursor 2 takes its parameters from
         // them.
         A156EmpRuc = AV9EmpRuc;
         A531CadRcpCodigo = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
         A532CadRcpRazSocial = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
         A533CadRcpTipDoc = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
         // Every nullable column gets its null flag set to false, so empty strings and zeros from
         // the object are written as values, not as nulls.
         n533CadRcpTipDoc = false;
         A992CadRcpTipDocDsc = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
         n992CadRcpTipDocDsc = false;
         A534CadRcpNroDocumento = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
         n534CadRcpNroDocumento = false;
         A535CadRcpEndereco = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
         n535CadRcpEndereco = false;
         A536CadRcpEmail = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
         n536CadRcpEmail = false;
         A537CadRcpDepartamento = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
         n537CadRcpDepartamento = false;
         A538CadRcpCodPostal = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
         n538CadRcpCodPostal = false;
         A539CadRcpCodPais = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
         n539CadRcpCodPais = false;
         A540CadRcpCidade = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
         n540CadRcpCidade = false;
         A900CadRcpInfoAdicional = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
         n900CadRcpInfoAdicional = false;
         A913CadRcpEndPais = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais;
         n913CadRcpEndPais = false;
         A927CadRcpEndDstEntrega = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
         n927CadRcpEndDstEntrega = false;
         A978CadRcpEmlArchivos = AV8SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos;
         n978CadRcpEmlArchivos = false;
         /* Using cursor P01EP4 */
         pr_default.execute(2, new Object[] {A156EmpRuc, A531CadRcpCodigo, A532CadRcpRazSocial, n533CadRcpTipDoc, A533CadRcpTipDoc, n534CadRcpNroDocumento, A534CadRcpNroDocumento, n535CadRcpEndereco, A535CadRcpEndereco, n536CadRcpEmail, A536CadRcpEmail, n537CadRcpDepartamento, A537CadRcpDepartamento, n538CadRcpCodPostal, A538CadRcpCodPostal, n539CadRcpCodPais, A539CadRcpCodPais, n540CadRcpCidade, A540CadRcpCidade, n900CadRcpInfoAdicional, A900CadRcpInfoAdicional, n913CadRcpEndPais, A913CadRcpEndPais, n927CadRcpEndDstEntrega, A927CadRcpEndDstEntrega, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos, n992CadRcpTipDocDsc, A992CadRcpTipDocDsc});
         // Cursor 2 is given each nullable column as its flag followed by its value. It is closed
         // at once, since its buffer group in initialize is empty and it returns no rows.
         pr_default.close(2);
         // The smart cache entry named "TNUC018" is marked updated before the status check, so
         // this happens whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC018") ;
         // Status 1 from cursor 2 becomes Gx_err 1 plus the GXM_noupdate message; any other status
         // clears both, so the caller reads the outcome from context.Gx_err.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Ends every run: commits the data stores under the name "pnuc661", which is where an insert
      /// from S131 is committed. Connections are closed only for a top-level instance, and then
      /// exitApplication is called.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc661",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no work: each subroutine closes the cursor it opened.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds the per-run state: one-element buffer arrays for cursors 0 and 1, empty strings for
      /// the row fields, and the DataStoreProvider. The provider is given these array objects and
      /// S111 and S121 read rows from the same arrays, so the arrays must be created first and not
      /// replaced afterwards.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01EP2_A534CadRcpNroDocumento = new string[] {""} ;
         P01EP2_n534CadRcpNroDocumento = new bool[] {false} ;
         P01EP2_A533CadRcpTipDoc = new short[1] ;
         P01EP2_n533CadRcpTipDoc = new bool[] {false} ;
         P01EP2_A156EmpRuc = new string[] {""} ;
         P01EP2_A531CadRcpCodigo = new long[1] ;
         P01EP2_A539CadRcpCodPais = new string[] {""} ;
         P01EP2_n539CadRcpCodPais = new bool[] {false} ;
         P01EP2_A992CadRcpTipDocDsc = new string[] {""} ;
         P01EP2_n992CadRcpTipDocDsc = new bool[] {false} ;
         P01EP2_A532CadRcpRazSocial = new string[] {""} ;
         P01EP2_A535CadRcpEndereco = new string[] {""} ;
         P01EP2_n535CadRcpEndereco = new bool[] {false} ;
         P01EP2_A540CadRcpCidade = new string[] {""} ;
         P01EP2_n540CadRcpCidade = new bool[] {false} ;
         P01EP2_A537CadRcpDepartamento = new string[] {""} ;
         P01EP2_n537CadRcpDepartamento = new bool[] {false} ;
         P01EP2_A538CadRcpCodPostal = new int[1] ;
         P01EP2_n538CadRcpCodPostal = new bool[] {false} ;
         P01EP2_A536CadRcpEmail = new string[] {""} ;
         P01EP2_n536CadRcpEmail = new bool[] {false} ;
         P01EP2_A900CadRcpInfoAdicional = new string[] {""} ;
         P01EP2_n900CadRcpInfoAdicional = new bool[] {false} ;
         P01EP2_A913CadRcpEndPais = new string[] {""} ;
         P01EP2_n913CadRcpEndPais = new bool[] {false} ;
         P01EP2_A927CadRcpEndDstEntrega = new string[] {""} ;
         P01EP2_n927CadRcpEndDstEntrega = new bool[] {false} ;
         P01EP2_A978CadRcpEmlArchivos = new short[1] ;
         P01EP2_n978CadRcpEmlArchivos = new bool[] {false} ;
         A534CadRcpNroDocumento = "";
         A156EmpRuc = "";
         A539CadRcpCodPais = "";
         A992CadRcpTipDocDsc = "";
         A532CadRcpRazSocial = "";
         A535CadRcpEndereco = "";
         A540CadRcpCidade = "";
         A537CadRcpDepartamento = "";
         A536CadRcpEmail = "";
         A900CadRcpInfoAdicional = "";
         A913CadRcpEndPais = "";
         A927CadRcpEndDstEntrega = "";
         P01EP3_A532CadRcpRazSocial = new string[] {""} ;
         P01EP3_A531CadRcpCodigo = new long[1] ;
         P01EP3_A539CadRcpCodPais = new string[] {""} ;
         P01EP3_n539CadRcpCodPais = new bool[] {false} ;
         P01EP3_A992CadRcpTipDocDsc = new string[] {""} ;
         P01EP3_n992CadRcpTipDocDsc = new bool[] {false} ;
         P01EP3_A535CadRcpEndereco = new string[] {""} ;
         P01EP3_n535CadRcpEndereco = new bool[] {false} ;
         P01EP3_A540CadRcpCidade = new string[] {""} ;
         P01EP3_n540CadRcpCidade = new bool[] {false} ;
         P01EP3_A537CadRcpDepartamento = new string[] {""} ;
         P01EP3_n537CadRcpDepartamento = new bool[] {false} ;
         P01EP3_A538CadRcpCodPostal = new int[1] ;
         P01EP3_n538CadRcpCodPostal = new bool[] {false} ;
         P01EP3_A536CadRcpEmail = new string[] {""} ;
         P01EP3_n536CadRcpEmail = new bool[] {false} ;
         P01EP3_A900CadRcpInfoAdicional = new string[] {""} ;
         P01EP3_n900CadRcpInfoAdicional = new bool[] {false} ;
         P01EP3_A913CadRcpEndPais = new string[] {""} ;
         P01EP3_n913CadRcpEndPais = new bool[] {false} ;
         P01EP3_A927CadRcpEndDstEntrega = new string[] {""} ;
         P01EP3_n927CadRcpEndDstEntrega = new bool[] {false} ;
         P01EP3_A978CadRcpEmlArchivos = new short[1] ;
         P01EP3_n978CadRcpEmlArchivos = new bool[] {false} ;
         P01EP3_A156EmpRuc = new string[] {""} ;
         Gx_emsg = "";
         // Group order matches the cursor indices used elsewhere: 0 for the document lookup, 1 for
         // the name lookup and 2 for the insert, which has no output columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc661__default(),
            new Object[][] {
                new Object[] {
               P01EP2_A534CadRcpNroDocumento, P01EP2_n534CadRcpNroDocumento, P01EP2_A533CadRcpTipDoc, P01EP2_n533CadRcpTipDoc, P01EP2_A156EmpRuc, P01EP2_A531CadRcpCodigo, P01EP2_A539CadRcpCodPais, P01EP2_n539CadRcpCodPais, P01EP2_A992CadRcpTipDocDsc, P01EP2_n992CadRcpTipDocDsc,
               P01EP2_A532CadRcpRazSocial, P01EP2_A535CadRcpEndereco, P01EP2_n535CadRcpEndereco, P01EP2_A540CadRcpCidade, P01EP2_n540CadRcpCidade, P01EP2_A537CadRcpDepartamento, P01EP2_n537CadRcpDepartamento, P01EP2_A538CadRcpCodPostal, P01EP2_n538CadRcpCodPostal, P01EP2_A536CadRcpEmail,
               P01EP2_n536CadRcpEmail, P01EP2_A900CadRcpInfoAdicional, P01EP2_n900CadRcpInfoAdicional, P01EP2_A913CadRcpEndPais, P01EP2_n913CadRcpEndPais, P01EP2_A927CadRcpEndDstEntrega, P01EP2_n927CadRcpEndDstEntrega, P01EP2_A978CadRcpEmlArchivos, P01EP2_n978CadRcpEmlArchivos
               }
               , new Object[] {
               P01EP3_A532CadRcpRazSocial, P01EP3_A531CadRcpCodigo, P01EP3_A539CadRcpCodPais, P01EP3_n539CadRcpCodPais, P01EP3_A992CadRcpTipDocDsc, P01EP3_n992CadRcpTipDocDsc, P01EP3_A535CadRcpEndereco, P01EP3_n535CadRcpEndereco, P01EP3_A540CadRcpCidade, P01EP3_n540CadRcpCidade,
               P01EP3_A537CadRcpDepartamento, P01EP3_n537CadRcpDepartamento, P01EP3_A538CadRcpCodPostal, P01EP3_n538CadRcpCodPostal, P01EP3_A536CadRcpEmail, P01EP3_n536CadRcpEmail, P01EP3_A900CadRcpInfoAdicional, P01EP3_n900CadRcpInfoAdicional, P01EP3_A913CadRcpEndPais, P01EP3_n913CadRcpEndPais,
               P01EP3_A927CadRcpEndDstEntrega, P01EP3_n927CadRcpEndDstEntrega, P01EP3_A978CadRcpEmlArchivos, P01EP3_n978CadRcpEmlArchivos, P01EP3_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A fields hold column values of the receiver row being read or written, and the
      /// matching n fields hold their null flags.
      /// </summary>
      private short A533CadRcpTipDoc ;
      private short A978CadRcpEmlArchivos ;
      private int A538CadRcpCodPostal ;
      private int GX_INS123 ;
      private long A531CadRcpCodigo ;
      /// <summary>
      /// Receives the new code from pnuc095 in S131.
      /// </summary>
      private long GXt_int1 ;
      private string AV9EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A539CadRcpCodPais ;
      private string Gx_emsg ;
      /// <summary>
      /// Caller's choice to insert the receiver when no lookup finds it.
      /// </summary>
      private bool AV15isCadastrarSenaoExistente ;
      /// <summary>
      /// Checked after each subroutine call in executePrivate to end the run early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set to true only when S111 or S121 reads a row; initialize does not reset it.
      /// </summary>
      private bool AV11isReceptorExiste ;
      private bool n534CadRcpNroDocumento ;
      private bool n533CadRcpTipDoc ;
      private bool n539CadRcpCodPais ;
      private bool n992CadRcpTipDocDsc ;
      private bool n535CadRcpEndereco ;
      private bool n540CadRcpCidade ;
      private bool n537CadRcpDepartamento ;
      private bool n538CadRcpCodPostal ;
      private bool n536CadRcpEmail ;
      private bool n900CadRcpInfoAdicional ;
      private bool n913CadRcpEndPais ;
      private bool n927CadRcpEndDstEntrega ;
      private bool n978CadRcpEmlArchivos ;
      private string A534CadRcpNroDocumento ;
      private string A992CadRcpTipDocDsc ;
      private string A532CadRcpRazSocial ;
      private string A535CadRcpEndereco ;
      private string A540CadRcpCidade ;
      private string A537CadRcpDepartamento ;
      private string A536CadRcpEmail ;
      private string A900CadRcpInfoAdicional ;
      private string A913CadRcpEndPais ;
      private string A927CadRcpEndDstEntrega ;
      /// <summary>
      /// Default data store; after the insert its smart cache is told that "TNUC018" changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Used only by executeUdp, as the value passed into execute.
      /// </summary>
      private SdtSDT_Detalhes_Receptor aP2_SDT_Detalhes_Receptor ;
      /// <summary>
      /// Created in initialize; every cursor call goes through it by index 0, 1 or 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0, the document lookup, filled by the provider and read at
      /// index 0 in S111.
      /// </summary>
      private string[] P01EP2_A534CadRcpNroDocumento ;
      private bool[] P01EP2_n534CadRcpNroDocumento ;
      private short[] P01EP2_A533CadRcpTipDoc ;
      private bool[] P01EP2_n533CadRcpTipDoc ;
      private string[] P01EP2_A156EmpRuc ;
      private long[] P01EP2_A531CadRcpCodigo ;
      private string[] P01EP2_A539CadRcpCodPais ;
      private bool[] P01EP2_n539CadRcpCodPais ;
      private string[] P01EP2_A992CadRcpTipDocDsc ;
      private bool[] P01EP2_n992CadRcpTipDocDsc ;
      private string[] P01EP2_A532CadRcpRazSocial ;
      private string[] P01EP2_A535CadRcpEndereco ;
      private bool[] P01EP2_n535CadRcpEndereco ;
      private string[] P01EP2_A540CadRcpCidade ;
      private bool[] P01EP2_n540CadRcpCidade ;
      private string[] P01EP2_A537CadRcpDepartamento ;
      private bool[] P01EP2_n537CadRcpDepartamento ;
      private int[] P01EP2_A538CadRcpCodPostal ;
      private bool[] P01EP2_n538CadRcpCodPostal ;
      private string[] P01EP2_A536CadRcpEmail ;
      private bool[] P01EP2_n536CadRcpEmail ;
      private string[] P01EP2_A900CadRcpInfoAdicional ;
      private bool[] P01EP2_n900CadRcpInfoAdicional ;
      private string[] P01EP2_A913CadRcpEndPais ;
      private bool[] P01EP2_n913CadRcpEndPais ;
      private string[] P01EP2_A927CadRcpEndDstEntrega ;
      private bool[] P01EP2_n927CadRcpEndDstEntrega ;
      private short[] P01EP2_A978CadRcpEmlArchivos ;
      private bool[] P01EP2_n978CadRcpEmlArchivos ;
      /// <summary>
      /// One-element buffers for cursor 1, the name lookup, read at index 0 in S121.
      /// </summary>
      private string[] P01EP3_A532CadRcpRazSocial ;
      private long[] P01EP3_A531CadRcpCodigo ;
      private string[] P01EP3_A539CadRcpCodPais ;
      private bool[] P01EP3_n539CadRcpCodPais ;
      private string[] P01EP3_A992CadRcpTipDocDsc ;
      private bool[] P01EP3_n992CadRcpTipDocDsc ;
      private string[] P01EP3_A535CadRcpEndereco ;
      private bool[] P01EP3_n535CadRcpEndereco ;
      private string[] P01EP3_A540CadRcpCidade ;
      private bool[] P01EP3_n540CadRcpCidade ;
      private string[] P01EP3_A537CadRcpDepartamento ;
      private bool[] P01EP3_n537CadRcpDepartamento ;
      private int[] P01EP3_A538CadRcpCodPostal ;
      private bool[] P01EP3_n538CadRcpCodPostal ;
      private string[] P01EP3_A536CadRcpEmail ;
      private bool[] P01EP3_n536CadRcpEmail ;
      private string[] P01EP3_A900CadRcpInfoAdicional ;
      private bool[] P01EP3_n900CadRcpInfoAdicional ;
      private string[] P01EP3_A913CadRcpEndPais ;
      private bool[] P01EP3_n913CadRcpEndPais ;
      private string[] P01EP3_A927CadRcpEndDstEntrega ;
      private bool[] P01EP3_n927CadRcpEndDstEntrega ;
      private short[] P01EP3_A978CadRcpEmlArchivos ;
      private bool[] P01EP3_n978CadRcpEmlArchivos ;
      private string[] P01EP3_A156EmpRuc ;
      /// <summary>
      /// The caller's object: search keys come in on it, and found or inserted values go out on it.
      /// </summary>
      private SdtSDT_Detalhes_Receptor AV8SDT_Detalhes_Receptor ;
   }

}
