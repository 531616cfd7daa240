/*
 * Saves one exchange queue entry, received as an SdtSDTFilaIntercambio, into the TNUC050 table and
 * returns the code of the row it touched. An entry code of 0 inserts a new row under a freshly
 * obtained code. Any other code reads that row, keeps each stored column the entry leaves blank or
 * zero, overwrites the rest and writes the row back. The A-prefixed fields and their n-prefixed
 * null flags carry the column values between the select buffers and the insert or update
 * parameters. Failures are sent to plog001, and cleanup commits and releases the data stores on
 * every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object built for one call: initialize must run before the routines because it
   /// creates pr_default and the select buffers that S111 and S121 use.
   /// </summary>
   public class pnuc720 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and loads its own context, so IsMain is true and
      /// cleanup also closes the connections.
      /// </summary>
      public pnuc720( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context without loading data stores again, and
      /// IsMain is false so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc720( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The code starts at 0 and stays 0 unless a routine assigns it, so a failed update lookup or
      /// a caught exception reaches the caller as 0.
      /// </summary>
      public void execute( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                           out long aP1_IntCodigo )
      {
         this.AV8SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV9IntCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP1_IntCodigo=this.AV9IntCodigo;
      }

      /// <summary>
      /// Routes the out value through the aP1_IntCodigo field only to satisfy execute's signature;
      /// the returned AV9IntCodigo holds the same value.
      /// </summary>
      public long executeUdp( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio )
      {
         execute(aP0_SDTFilaIntercambio, out aP1_IntCodigo);
         return AV9IntCodigo ;
      }

      /// <summary>
      /// Unlike execute, this method does not call initialize before handing over to SubmitImpl,
      /// and it copies AV9IntCodigo to the out parameter right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                                 out long aP1_IntCodigo )
      {
         this.AV8SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV9IntCodigo = 0 ;
         SubmitImpl();
         aP1_IntCodigo=this.AV9IntCodigo;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // A code of 0 picks the insert routine and any other value the update routine. For
            // example, Intcodigo 0 yields the new code from pnuc019, while Intcodigo 15 updates
            // row 15 and returns 15 if that row exists.
            if ( 0 == AV8SDTFilaIntercambio.gxTpr_Intcodigo )
            {
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
            else
            {
               S121 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
         catch ( Exception ex )
         {
            // Any exception in either path is logged with type 1 and the fixed value 52, along
            // with the entry's company, document type, number and series and the exception's
            // message. It is not rethrown; the caller gets code 0, as no entry was saved.
            AV9IntCodigo = 0;
            AV11ErrorDsc = ex.Message;
            AV12TipoLog = 1;
            new plog001(context ).execute(  AV8SDTFilaIntercambio.gxTpr_Intempcodigo, "",  AV8SDTFilaIntercambio.gxTpr_Cfetipo,  AV8SDTFilaIntercambio.gxTpr_Cfenumero,  AV8SDTFilaIntercambio.gxTpr_Cfeserie,  0, 0, 52,  AV10ErrorCode,  AV11ErrorDsc,  AV13Pgmname,  AV12TipoLog) ;
         }
         // Cleanup runs after the catch as well, so the log entry is committed and connections
         // are released even when an exception was logged.
         cleanup();
      }

      /// <summary>
      /// Inserts a new row: it takes the code from pnuc019, copies every entry field into the
      /// column fields and runs cursor 0. The execution timestamp IntFchHoraExec is not part of
      /// this insert.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERT' Routine */
         returnInSub = false;
         // GXt_int1 is the temporary needed to receive pnuc019's out value. Its result becomes
         // both the returned code and the new row's key.
         GXt_int1 = AV9IntCodigo;
         new pnuc019(context ).execute( "TNUC050", out  GXt_int1) ;
         AV9IntCodigo = GXt_int1;
         // The row's key and the code returned to the caller are the same value, so a caller can
         // use the output to update this row later.
         A2302IntCodigo = AV9IntCodigo;
         A2315IntNombreArchivo = AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo;
         // Every null flag is cleared here, so nullable columns get the entry's value even when
         // that value is an empty string or zero.
         n2315IntNombreArchivo = false;
         A2303IntEmiEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
         n2303IntEmiEmpRuc = false;
         A2304IntRcpEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
         n2304IntRcpEmpRuc = false;
         A1461ReqGUID = AV8SDTFilaIntercambio.gxTpr_Reqguid;
         n1461ReqGUID = false;
         A202LogSequencial = AV8SDTFilaIntercambio.gxTpr_Logsequencial;
         n202LogSequencial = false;
         A2305IntFchHoraCad = AV8SDTFilaIntercambio.gxTpr_Intfchhoracad;
         A2307IntAcaoIntercambio = AV8SDTFilaIntercambio.gxTpr_Intacaointercambio;
         A2313IntTipo = AV8SDTFilaIntercambio.gxTpr_Inttipo;
         A2308IntWsvURL = AV8SDTFilaIntercambio.gxTpr_Intwsvurl;
         n2308IntWsvURL = false;
         A2309IntTecnicoEmail = AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail;
         n2309IntTecnicoEmail = false;
         // The attempt count always starts at 0 and the state at "N" on insert, whatever the entry
         // holds for those fields.
         A2310IntIntentos = 0;
         A2311IntXML = AV8SDTFilaIntercambio.gxTpr_Intxml;
         A2312IntFilaIntercambioEstado = "N";
         A2329IntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
         n2329IntEmpCodigo = false;
         // The document number, type and series are copied unconditionally. These are also the
         // values the catch block logs if this path fails.
         A28CFENumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
         A26CFEtipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
         A27CFESerie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
         A2318IntIdLote = AV8SDTFilaIntercambio.gxTpr_Intidlote;
         n2318IntIdLote = false;
         /* Using cursor P01IS2 */
         pr_default.execute(0, new Object[] {A2302IntCodigo, n2303IntEmiEmpRuc, A2303IntEmiEmpRuc, n2304IntRcpEmpRuc, A2304IntRcpEmpRuc, n1461ReqGUID, A1461ReqGUID, A2305IntFchHoraCad, A2307IntAcaoIntercambio, n2308IntWsvURL, A2308IntWsvURL, n2309IntTecnicoEmail, A2309IntTecnicoEmail, A2310IntIntentos, A2311IntXML, A2312IntFilaIntercambioEstado, A2313IntTipo, A28CFENumero, A27CFESerie, A26CFEtipo, n202LogSequencial, A202LogSequencial, n2315IntNombreArchivo, A2315IntNombreArchivo, n2318IntIdLote, A2318IntIdLote, n2329IntEmpCodigo, A2329IntEmpCodigo});
         pr_default.close(0);
         // Marks TNUC050 as changed in the smart cache, so cached reads of that table are not
         // served stale data after this write.
         pr_default.SmartCacheProvider.SetUpdated("TNUC050");
         // A status of 1 from the insert only sets Gx_err and the GXM_noupdate message. Nothing is
         // thrown, and the caller still receives the code assigned above.
         if ( pr_default.getStatus(0) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Updates an existing row as a merge: the stored values are loaded first, and each entry
      /// field replaces its column only when it carries a value.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         /* Using cursor P01IS3 */
         pr_default.execute(1, new Object[] {AV8SDTFilaIntercambio.gxTpr_Intcodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Loading every column from the select buffers first is what keeps the stored values
            // of any field the entry leaves empty.
            A2302IntCodigo = P01IS3_A2302IntCodigo[0];
            A2315IntNombreArchivo = P01IS3_A2315IntNombreArchivo[0];
            n2315IntNombreArchivo = P01IS3_n2315IntNombreArchivo[0];
            A2318IntIdLote = P01IS3_A2318IntIdLote[0];
            n2318IntIdLote = P01IS3_n2318IntIdLote[0];
            A2303IntEmiEmpRuc = P01IS3_A2303IntEmiEmpRuc[0];
            n2303IntEmiEmpRuc = P01IS3_n2303IntEmiEmpRuc[0];
            A2304IntRcpEmpRuc = P01IS3_A2304IntRcpEmpRuc[0];
            n2304IntRcpEmpRuc = P01IS3_n2304IntRcpEmpRuc[0];
            A1461ReqGUID = P01IS3_A1461ReqGUID[0];
            n1461ReqGUID = P01IS3_n1461ReqGUID[0];
            A202LogSequencial = P01IS3_A202LogSequencial[0];
            n202LogSequencial = P01IS3_n202LogSequencial[0];
            A2306IntFchHoraExec = P01IS3_A2306IntFchHoraExec[0];
            n2306IntFchHoraExec = P01IS3_n2306IntFchHoraExec[0];
            A2307IntAcaoIntercambio = P01IS3_A2307IntAcaoIntercambio[0];
            A2313IntTipo = P01IS3_A2313IntTipo[0];
            A2308IntWsvURL = P01IS3_A2308IntWsvURL[0];
            n2308IntWsvURL = P01IS3_n2308IntWsvURL[0];
            A2309IntTecnicoEmail = P01IS3_A2309IntTecnicoEmail[0];
            n2309IntTecnicoEmail = P01IS3_n2309IntTecnicoEmail[0];
            A2310IntIntentos = P01IS3_A2310IntIntentos[0];
            A2311IntXML = P01IS3_A2311IntXML[0];
            A2312IntFilaIntercambioEstado = P01IS3_A2312IntFilaIntercambioEstado[0];
            A2329IntEmpCodigo = P01IS3_A2329IntEmpCodigo[0];
            n2329IntEmpCodigo = P01IS3_n2329IntEmpCodigo[0];
            A28CFENumero = P01IS3_A28CFENumero[0];
            A26CFEtipo = P01IS3_A26CFEtipo[0];
            A27CFESerie = P01IS3_A27CFESerie[0];
            // The returned code is set only inside the loop, so it is nonzero only when the row
            // was found.
            AV9IntCodigo = AV8SDTFilaIntercambio.gxTpr_Intcodigo;
            // Strings count as supplied when not blank after RTrim, numbers when nonzero, the GUID
            // when not Guid.Empty and the timestamp when not DateTime.MinValue. For example,
            // Intintentos 0 keeps a stored count of 3, while 2 writes 2. As a result, a column
            // cannot be cleared or reset to zero through this path.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo)) )
            {
               A2315IntNombreArchivo = AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo;
               n2315IntNombreArchivo = false;
            }
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Intidlote) )
            {
               A2318IntIdLote = AV8SDTFilaIntercambio.gxTpr_Intidlote;
               n2318IntIdLote = false;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intemiempruc)) )
            {
               A2303IntEmiEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
               n2303IntEmiEmpRuc = false;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intrcpempruc)) )
            {
               A2304IntRcpEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
               n2304IntRcpEmpRuc = false;
            }
            if ( ! (Guid.Empty==AV8SDTFilaIntercambio.gxTpr_Reqguid) )
            {
               A1461ReqGUID = AV8SDTFilaIntercambio.gxTpr_Reqguid;
               n1461ReqGUID = false;
            }
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Logsequencial) )
            {
               A202LogSequencial = AV8SDTFilaIntercambio.gxTpr_Logsequencial;
               n202LogSequencial = false;
            }
            // The execution timestamp can only be set here, on update, because the insert routine
            // does not write it.
            if ( ! (DateTime.MinValue==AV8SDTFilaIntercambio.gxTpr_Intfchhoraexec) )
            {
               A2306IntFchHoraExec = AV8SDTFilaIntercambio.gxTpr_Intfchhoraexec;
               n2306IntFchHoraExec = false;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intacaointercambio)) )
            {
               A2307IntAcaoIntercambio = AV8SDTFilaIntercambio.gxTpr_Intacaointercambio;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Inttipo)) )
            {
               A2313IntTipo = AV8SDTFilaIntercambio.gxTpr_Inttipo;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intwsvurl)) )
            {
               A2308IntWsvURL = AV8SDTFilaIntercambio.gxTpr_Intwsvurl;
               n2308IntWsvURL = false;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail)) )
            {
               A2309IntTecnicoEmail = AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail;
               n2309IntTecnicoEmail = false;
            }
            // Because a zero attempt count means not supplied, an update cannot lower the stored
            // count back to 0.
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Intintentos) )
            {
               A2310IntIntentos = AV8SDTFilaIntercambio.gxTpr_Intintentos;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intxml)) )
            {
               A2311IntXML = AV8SDTFilaIntercambio.gxTpr_Intxml;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado)) )
            {
               A2312IntFilaIntercambioEstado = AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado;
            }
            // Setting a nullable column also clears its null flag. An omitted one keeps the flag
            // read from the row, so a null column stays null.
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Intempcodigo) )
            {
               A2329IntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
               n2329IntEmpCodigo = false;
            }
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Cfenumero) )
            {
               A28CFENumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
            }
            if ( ! (0==AV8SDTFilaIntercambio.gxTpr_Cfetipo) )
            {
               A26CFEtipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Cfeserie)) )
            {
               A27CFESerie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
            }
            /* Using cursor P01IS4 */
            pr_default.execute(2, new Object[] {n2315IntNombreArchivo, A2315IntNombreArchivo, n2318IntIdLote, A2318IntIdLote, n2303IntEmiEmpRuc, A2303IntEmiEmpRuc, n2304IntRcpEmpRuc, A2304IntRcpEmpRuc, n1461ReqGUID, A1461ReqGUID, n202LogSequencial, A202LogSequencial, n2306IntFchHoraExec, A2306IntFchHoraExec, A2307IntAcaoIntercambio, A2313IntTipo, n2308IntWsvURL, A2308IntWsvURL, n2309IntTecnicoEmail, A2309IntTecnicoEmail, A2310IntIntentos, A2311IntXML, A2312IntFilaIntercambioEstado, n2329IntEmpCodigo, A2329IntEmpCodigo, A28CFENumero, A26CFEtipo, A27CFESerie, A2302IntCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC050");
            // The loop always exits after its first pass, so each call updates at most one row.
            if (true) break;
         }
         // The select cursor is closed after the loop in both cases: when a row was updated and
         // when none was found.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs once per execution, on the early return and after the try/catch alike. It commits the
      /// pnuc720 unit on pr_default, which includes the log written in the catch, then closes the
      /// cursors.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc720",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and builds pr_default with three cursor slots. Only slot 1, the
      /// select, gets result buffers, because slots 0 and 2 return no rows.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV13Pgmname = "";
         A2315IntNombreArchivo = "";
         A2303IntEmiEmpRuc = "";
         A2304IntRcpEmpRuc = "";
         A1461ReqGUID = Guid.Empty;
         A2305IntFchHoraCad = (DateTime)(DateTime.MinValue);
         A2307IntAcaoIntercambio = "";
         A2313IntTipo = "";
         A2308IntWsvURL = "";
         A2309IntTecnicoEmail = "";
         A2311IntXML = "";
         A2312IntFilaIntercambioEstado = "";
         A27CFESerie = "";
         Gx_emsg = "";
         // Each select buffer holds one element. S121 reads element 0 of each after cursor 1
         // executes.
         P01IS3_A2302IntCodigo = new long[1] ;
         P01IS3_A2315IntNombreArchivo = new string[] {""} ;
         P01IS3_n2315IntNombreArchivo = new bool[] {false} ;
         P01IS3_A2318IntIdLote = new long[1] ;
         P01IS3_n2318IntIdLote = new bool[] {false} ;
         P01IS3_A2303IntEmiEmpRuc = new string[] {""} ;
         P01IS3_n2303IntEmiEmpRuc = new bool[] {false} ;
         P01IS3_A2304IntRcpEmpRuc = new string[] {""} ;
         P01IS3_n2304IntRcpEmpRuc = new bool[] {false} ;
         P01IS3_A1461ReqGUID = new Guid[] {System.Guid.Empty} ;
         P01IS3_n1461ReqGUID = new bool[] {false} ;
         P01IS3_A202LogSequencial = new long[1] ;
         P01IS3_n202LogSequencial = new bool[] {false} ;
         P01IS3_A2306IntFchHoraExec = new DateTime[] {DateTime.MinValue} ;
         P01IS3_n2306IntFchHoraExec = new bool[] {false} ;
         P01IS3_A2307IntAcaoIntercambio = new string[] {""} ;
         P01IS3_A2313IntTipo = new string[] {""} ;
         P01IS3_A2308IntWsvURL = new string[] {""} ;
         P01IS3_n2308IntWsvURL = new bool[] {false} ;
         P01IS3_A2309IntTecnicoEmail = new string[] {""} ;
         P01IS3_n2309IntTecnicoEmail = new bool[] {false} ;
         P01IS3_A2310IntIntentos = new short[1] ;
         P01IS3_A2311IntXML = new string[] {""} ;
         P01IS3_A2312IntFilaIntercambioEstado = new string[] {""} ;
         P01IS3_A2329IntEmpCodigo = new long[1] ;
         P01IS3_n2329IntEmpCodigo = new bool[] {false} ;
         P01IS3_A28CFENumero = new int[1] ;
         P01IS3_A26CFEtipo = new short[1] ;
         P01IS3_A27CFESerie = new string[] {""} ;
         A2306IntFchHoraExec = (DateTime)(DateTime.MinValue);
         // The P01IS3 arrays must stay in this order, because the provider fills them by position
         // from the select's columns.
         pr_default = new DataStoreProvider(context, new pnuc720__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01IS3_A2302IntCodigo, P01IS3_A2315IntNombreArchivo, P01IS3_n2315IntNombreArchivo, P01IS3_A2318IntIdLote, P01IS3_n2318IntIdLote, P01IS3_A2303IntEmiEmpRuc, P01IS3_n2303IntEmiEmpRuc, P01IS3_A2304IntRcpEmpRuc, P01IS3_n2304IntRcpEmpRuc, P01IS3_A1461ReqGUID,
               P01IS3_n1461ReqGUID, P01IS3_A202LogSequencial, P01IS3_n202LogSequencial, P01IS3_A2306IntFchHoraExec, P01IS3_n2306IntFchHoraExec, P01IS3_A2307IntAcaoIntercambio, P01IS3_A2313IntTipo, P01IS3_A2308IntWsvURL, P01IS3_n2308IntWsvURL, P01IS3_A2309IntTecnicoEmail,
               P01IS3_n2309IntTecnicoEmail, P01IS3_A2310IntIntentos, P01IS3_A2311IntXML, P01IS3_A2312IntFilaIntercambioEstado, P01IS3_A2329IntEmpCodigo, P01IS3_n2329IntEmpCodigo, P01IS3_A28CFENumero, P01IS3_A26CFEtipo, P01IS3_A27CFESerie
               }
               , new Object[] {
               }
            }
         );
         // The program name is passed to plog001 so that logged failures identify this procedure.
         AV13Pgmname = "PNUC720";
         AV13Pgmname = "PNUC720";
      }

      /// <summary>
      /// Log type passed to plog001; it is set to 1 only in the catch block.
      /// </summary>
      private short AV12TipoLog ;
      private short AV10ErrorCode ;
      private short A2310IntIntentos ;
      private short A26CFEtipo ;
      private int GX_INS299 ;
      private int A28CFENumero ;
      /// <summary>
      /// Code reported to the caller: the new key on insert, the entry's code when an update found
      /// its row, and 0 otherwise.
      /// </summary>
      private long AV9IntCodigo ;
      private long GXt_int1 ;
      /// <summary>
      /// Key of the TNUC050 row. It is the first insert parameter and the last update parameter.
      /// </summary>
      private long A2302IntCodigo ;
      private long A202LogSequencial ;
      private long A2329IntEmpCodigo ;
      private long A2318IntIdLote ;
      private String AV13Pgmname ;
      private String A2303IntEmiEmpRuc ;
      private String A2304IntRcpEmpRuc ;
      private String A2307IntAcaoIntercambio ;
      private String A2313IntTipo ;
      private String A2312IntFilaIntercambioEstado ;
      private String Gx_emsg ;
      private DateTime A2305IntFchHoraCad ;
      private DateTime A2306IntFchHoraExec ;
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags pair with the same-numbered A fields. Each one is passed ahead of its
      /// value to cursors 0 and 2, and on update it is loaded from the row.
      /// </summary>
      private bool n2315IntNombreArchivo ;
      private bool n2303IntEmiEmpRuc ;
      private bool n2304IntRcpEmpRuc ;
      private bool n1461ReqGUID ;
      private bool n202LogSequencial ;
      private bool n2308IntWsvURL ;
      private bool n2309IntTecnicoEmail ;
      private bool n2329IntEmpCodigo ;
      private bool n2318IntIdLote ;
      private bool n2306IntFchHoraExec ;
      private String A2311IntXML ;
      private String AV11ErrorDsc ;
      private String A2315IntNombreArchivo ;
      private String A2308IntWsvURL ;
      private String A2309IntTecnicoEmail ;
      private String A27CFESerie ;
      private Guid A1461ReqGUID ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The caller's entry; it is read but never modified here.
      /// </summary>
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
      /// <summary>
      /// Data store provider holding the insert, select and update cursors in slots 0, 1 and 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P01IS3 arrays receive the selected row's columns and null flags from cursor 1.
      /// </summary>
      private long[] P01IS3_A2302IntCodigo ;
      private String[] P01IS3_A2315IntNombreArchivo ;
      private bool[] P01IS3_n2315IntNombreArchivo ;
      private long[] P01IS3_A2318IntIdLote ;
      private bool[] P01IS3_n2318IntIdLote ;
      private String[] P01IS3_A2303IntEmiEmpRuc ;
      private bool[] P01IS3_n2303IntEmiEmpRuc ;
      private String[] P01IS3_A2304IntRcpEmpRuc ;
      private bool[] P01IS3_n2304IntRcpEmpRuc ;
      private Guid[] P01IS3_A1461ReqGUID ;
      private bool[] P01IS3_n1461ReqGUID ;
      private long[] P01IS3_A202LogSequencial ;
      private bool[] P01IS3_n202LogSequencial ;
      private DateTime[] P01IS3_A2306IntFchHoraExec ;
      private bool[] P01IS3_n2306IntFchHoraExec ;
      private String[] P01IS3_A2307IntAcaoIntercambio ;
      private String[] P01IS3_A2313IntTipo ;
      private String[] P01IS3_A2308IntWsvURL ;
      private bool[] P01IS3_n2308IntWsvURL ;
      private String[] P01IS3_A2309IntTecnicoEmail ;
      private bool[] P01IS3_n2309IntTecnicoEmail ;
      private short[] P01IS3_A2310IntIntentos ;
      private String[] P01IS3_A2311IntXML ;
      private String[] P01IS3_A2312IntFilaIntercambioEstado ;
      private long[] P01IS3_A2329IntEmpCodigo ;
      private bool[] P01IS3_n2329IntEmpCodigo ;
      private int[] P01IS3_A28CFENumero ;
      private short[] P01IS3_A26CFEtipo ;
      private String[] P01IS3_A27CFESerie ;
      /// <summary>
      /// Only target for execute's out parameter when it is called through executeUdp.
      /// </summary>
      private long aP1_IntCodigo ;
   }

}
