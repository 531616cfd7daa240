/*
 * Processes one parsed e-mail whose attachment carries XML. It validates the XML, finds a RUC
 * inside it, checks whether reception is active for that RUC and, if it is, hands the XML together
 * with the mail data to pcfe152. executePrivate drives the flow through four subroutines: S111
 * finds the RUC and the reception state, S121 builds and sends the records, S131 reads the company
 * environment through cursor P01C02, and S141 writes a log entry through plog005. The flag
 * AV35isExcluiRabbit comes back false when the attachment is blank and true on the invalid,
 * no-RUC, inactive and sent paths. Exceptions are logged and not rethrown.
 */
using System;
  using System.Threading;
  using GeneXus.Application;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  namespace GeneXus.Programs
  {
     public class pmail004 : GXProcedure
     {
        public pmail004( )
        {
           context = new GxContext( ) ;
           DataStoreUtil.LoadDataStores( context);
           dsDefault = context.GetDataStore("Default");
           IsMain = true;
           context.SetDefaultTheme("Blank");
        }

        public pmail004( IGxContext context )
        {
           this.context = context;
           IsMain = false;
           dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }


        public void execute( SdtSDTParseEmail aP0_SDTParseEmail ,
                             String aP1_ObjectKey ,
                             short aP2_DiasLimiteProc ,
                             out bool aP3_isErro ,
                             ref bool aP4_isExcluiRabbit )
        {
           this.AV8SDTParseEmail = aP0_SDTParseEmail;
           this.AV30ObjectKey = aP1_ObjectKey;
           this.AV29DiasLimiteProc = aP2_DiasLimiteProc;
           this.AV9isErro = false ;
           // The value passed in by the caller is stored here, but executePrivate overwrites it
           // with false at its start, so the caller gets back only what this run decides.
           this.AV35isExcluiRabbit = aP4_isExcluiRabbit;
           initialize();
           executePrivate();
           aP3_isErro=this.AV9isErro;
           aP4_isExcluiRabbit=this.AV35isExcluiRabbit;
        }

        /// <summary>
        /// Function-style entry point that returns AV35isExcluiRabbit; the private field
        /// aP4_isExcluiRabbit fills the ref slot.
        /// </summary>
        public bool executeUdp( SdtSDTParseEmail aP0_SDTParseEmail ,
                                String aP1_ObjectKey ,
                                short aP2_DiasLimiteProc ,
                                out bool aP3_isErro )
        {
           execute(aP0_SDTParseEmail, aP1_ObjectKey, aP2_DiasLimiteProc, out aP3_isErro, ref aP4_isExcluiRabbit);
           return AV35isExcluiRabbit ;
        }

        /// <summary>
        /// Queues the same processing on the thread pool with a separately built instance and
        /// returns without waiting for it.
        /// </summary>
        public void executeSubmit( SdtSDTParseEmail aP0_SDTParseEmail ,
                                   String aP1_ObjectKey ,
                                   short aP2_DiasLimiteProc ,
                                   out bool aP3_isErro ,
                                   ref bool aP4_isExcluiRabbit )
        {
           pmail004 objpmail004;
           objpmail004 = new pmail004();
           objpmail004.AV8SDTParseEmail = aP0_SDTParseEmail;
           objpmail004.AV30ObjectKey = aP1_ObjectKey;
           objpmail004.AV29DiasLimiteProc = aP2_DiasLimiteProc;
           objpmail004.AV9isErro = false ;
           objpmail004.AV35isExcluiRabbit = aP4_isExcluiRabbit;
           objpmail004.context.SetSubmitInitialConfig(context);
           objpmail004.initialize();
           ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmail004);
           aP3_isErro=this.AV9isErro;
           aP4_isExcluiRabbit=this.AV35isExcluiRabbit;
        }

        private void executePrivateCatch( Object stateInfo )
        {
           try
           {
              ((pmail004)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
              throw e;
           }
        }

        void executePrivate( )
        {
           try
           {
              // Starts the run from false. Later branches set the flag to true where the code
              // decides so.
              this.AV35isExcluiRabbit = false;
              AV34XML = "";
              // Because of RTrim, an attachment that holds only whitespace counts as missing and
              // takes the blank branch at the bottom.
              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64)) )
              {
                 // The attachment text goes through the temporary GXt_vchar1 because a property
                 // cannot be passed by ref. Whatever pnuc098 leaves in the temporary is written
                 // back to the attachment on the next line.
                 GXt_vchar1 = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64;
                 new pnuc098(context ).execute(  "", ref  AV34XML, ref  GXt_vchar1) ;
                 AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64 = GXt_vchar1;
                 // Besides the validity flag and the XML type, pcfe165 returns a log type, an
                 // error code and a description. These are kept in the Aux fields and used only if
                 // the XML turns out invalid.
                 new pcfe165(context ).execute(  AV34XML, out  AV23isXMLValido, out  AV27XMLTipo, out  AV24AuxTipoLog, out  AV25AuxLogErrCodigo, out  AV26AuxLogErrDescricao) ;
                 if ( AV23isXMLValido )
                 {
                    // Where a run of 76 characters at the ^ anchor is followed by a CR, LF or CRLF
                    // break, the break is removed and the 76 characters are kept through $1. For
                    // example, 76 characters, then CRLF, then "abc" becomes the 76 characters
                    // directly followed by "abc".
                    AV34XML = GxRegex.Replace( AV34XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
                    /* Execute user subroutine: 'XML_VALIDO' */
                    S111 ();
                    if ( returnInSub )
                    {
                       this.cleanup();
                       return;
                    }
                    // AV31isRecepcionActiva is true only when S111 found a RUC and pnuc608
                    // reported reception as active.
                    if ( AV31isRecepcionActiva )
                    {
                       /* Execute user subroutine: 'SALVA_XML' */
                       S121 ();
                       if ( returnInSub )
                       {
                          this.cleanup();
                          return;
                       }
                    }
                    else
                    {
                       // This covers both an inactive reception and a blank RUC. The flag is set,
                       // nothing is sent, and no log entry is written.
                       this.AV35isExcluiRabbit = true;
                    }
                 }
                 else
                 {
                    // Invalid XML path: the text is cleared, the flag is set, and the log fields
                    // take the type, code and description that pcfe165 returned.
                    AV34XML = "";
                    this.AV35isExcluiRabbit = true;
                    AV22TipoLog = AV24AuxTipoLog;
                    AV12LogErrCodigo = AV25AuxLogErrCodigo;
                    AV10LogErrDescricao = AV26AuxLogErrDescricao;
                    /* Execute user subroutine: 'LOG' */
                    S141 ();
                    if ( returnInSub )
                    {
                       this.cleanup();
                       return;
                    }
                 }
              }
              else
              {
                 // Blank attachment: the log uses type 2 and code 176, with the description
                 // supplied by pcfe025 for that code. AV35isExcluiRabbit stays false on this path.
                 AV22TipoLog = 2;
                 AV12LogErrCodigo = 176;
                 GXt_vchar1 = AV10LogErrDescricao;
                 new pcfe025(context ).execute(  AV12LogErrCodigo,  0, out  GXt_vchar1) ;
                 AV10LogErrDescricao = GXt_vchar1;
                 /* Execute user subroutine: 'LOG' */
                 S141 ();
                 if ( returnInSub )
                 {
                    this.cleanup();
                    return;
                 }
              }
           }
           catch ( Exception e )
           {
              // Any exception in the flow is logged with its full text after the prefix. Type 0 is
              // turned into 1 by S141. AV12LogErrCodigo is not reset here, so it keeps whatever an
              // earlier branch set, which is 0 on a fresh instance.
              AV34XML = "";
              AV10LogErrDescricao = e.ToString();
              AV10LogErrDescricao = "Falha na Persistencia do rabbit: " + AV10LogErrDescricao;
              AV22TipoLog = 0;
              /* Execute user subroutine: 'LOG' */
              S141 ();
              if ( returnInSub )
              {
                 this.cleanup();
                 return;
              }
           }
           cleanup();
        }

        /// <summary>
        /// Finds the RUC in the validated XML and, when one is present, asks pnuc608 whether
        /// reception is active for it within AV29DiasLimiteProc. A blank RUC sets
        /// AV35isExcluiRabbit and leaves reception inactive.
        /// </summary>
        protected void S111( )
        {
           /* 'XML_VALIDO' Routine */
           AV31isRecepcionActiva = false;
           // pcfe166 takes the XML type found by pcfe165 and the cleaned XML text, and returns the
           // RUC.
           new pcfe166(context ).execute(  AV27XMLTipo,  AV34XML, out  AV28RUC) ;
           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28RUC)) )
           {
              new pnuc608(context ).execute(  AV28RUC,  AV29DiasLimiteProc, out  AV31isRecepcionActiva, out  AV38FechaInactivacion) ;
           }
           else
           {
              this.AV35isExcluiRabbit = true;
           }
        }

        /// <summary>
        /// Builds and sends the records for an active reception. S131 runs first so that
        /// AV33AmbienteLicenca holds the company environment before it is copied into the record.
        /// After pcfe152 returns, the flag is set.
        /// </summary>
        protected void S121( )
        {
           /* 'SALVA_XML' Routine */
           AV36base64 = "";
           // pnuc098 is called with the cleaned XML and an empty AV36base64, both by reference;
           // the resulting AV36base64 is what goes into Cfepop3xmlbase64.
           new pnuc098(context ).execute(  "", ref  AV34XML, ref  AV36base64) ;
           S131 ();
           if (returnInSub) return;
           AV32SDTXMLPop3 = new SdtSDTXMLPop3(context);
           AV32SDTXMLPop3.gxTpr_Cfepop3ruc = AV28RUC;
           // The sequence field is sent as 0, and the RUC, environment, file name, file subtype
           // and sender details come from the values gathered above.
           AV32SDTXMLPop3.gxTpr_Cfepop3recseq = 0;
           AV32SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV36base64;
           AV32SDTXMLPop3.gxTpr_Cfepop3ambiente = AV33AmbienteLicenca;
           AV32SDTXMLPop3.gxTpr_Nomearquivo = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filename;
           AV32SDTXMLPop3.gxTpr_Extensao = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filesubtype;
           AV32SDTXMLPop3.gxTpr_Fleemail = AV8SDTParseEmail.gxTpr_Senderaddress;
           AV32SDTXMLPop3.gxTpr_Fleemitente = AV8SDTParseEmail.gxTpr_Sendername;
           // Holds the e-mail metadata, sender, recipient, subject and date, together with the
           // storage key received as AV30ObjectKey.
           AV37SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
           AV37SDTDadosDorraViaMail.gxTpr_Entemailremcorreo = AV8SDTParseEmail.gxTpr_Senderaddress;
           AV37SDTDadosDorraViaMail.gxTpr_Entemailremnombre = AV8SDTParseEmail.gxTpr_Sendername;
           AV37SDTDadosDorraViaMail.gxTpr_Entemailremip = AV8SDTParseEmail.gxTpr_Senderip;
           AV37SDTDadosDorraViaMail.gxTpr_Entemaildestcorreo = AV8SDTParseEmail.gxTpr_Recipientaddress;
           AV37SDTDadosDorraViaMail.gxTpr_Entemailtitulo = AV8SDTParseEmail.gxTpr_Subject;
           AV37SDTDadosDorraViaMail.gxTpr_Entemailfchhorrecep = AV8SDTParseEmail.gxTpr_Emaildate;
           AV37SDTDadosDorraViaMail.gxTpr_Entemailobjectkey = AV30ObjectKey;
           // pcfe152 receives both records and the literal 5, and its outcome is returned to the
           // caller through AV9isErro.
           new pcfe152(context ).execute(  AV32SDTXMLPop3,  5,  AV37SDTDadosDorraViaMail, out  AV9isErro) ;
           // Set after pcfe152 whatever AV9isErro came back as.
           this.AV35isExcluiRabbit = true;
        }

        /// <summary>
        /// Reads the company environment for AV28RUC. When no row matches, AV33AmbienteLicenca
        /// keeps its earlier value, which is 0 on a fresh instance because initialize does not set
        /// it.
        /// </summary>
        protected void S131( )
        {
           /* Using cursor P01C02 */
           pr_default.execute(0, new Object[] {AV28RUC});
           // At most one row is read: the SQL uses TOP 1 and the loop breaks after its first pass.
           // That row has the lowest EmpCodigo, then the lowest ProCodigo.
           while ( (pr_default.getStatus(0) != 101) )
           {
              A1EmpCodigo = P01C02_A1EmpCodigo[0];
              A156EmpRuc = P01C02_A156EmpRuc[0];
              A451EmpAmbiente = P01C02_A451EmpAmbiente[0];
              A169ProCodigo = P01C02_A169ProCodigo[0];
              A156EmpRuc = P01C02_A156EmpRuc[0];
              AV33AmbienteLicenca = A451EmpAmbiente;
              /* Exit For each command. Update data (if necessary), close cursors & exit. */
              if (true) break;
           }
           pr_default.close(0);
        }

        /// <summary>
        /// Writes one log entry. A type of 0 is raised to 1 before the call, so an exception logged
        /// with type 0 in the catch block is stored as type 1, while types 1 and 2 pass through
        /// unchanged.
        /// </summary>
        protected void S141( )
        {
           /* 'LOG' Routine */
           if ( 0 == AV22TipoLog )
           {
              AV22TipoLog = 1;
           }
           // plog005 receives 0, AV11EmpRuc (set to "" in initialize and not assigned elsewhere
           // here), the literal 49, the error code and description, the program name and the log
           // type.
           new plog005(context ).execute(  0,  AV11EmpRuc,  49,  AV12LogErrCodigo,  AV10LogErrDescricao,  AV42Pgmname,  AV22TipoLog) ;
        }

        public override void cleanup( )
        {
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
        /// Runs after the inputs are stored and before executePrivate, so every working field and
        /// record starts empty for this run.
        /// </summary>
        public override void initialize( )
        {
           AV34XML = "";
           AV27XMLTipo = "";
           AV26AuxLogErrDescricao = "";
           AV10LogErrDescricao = "";
           GXt_vchar1 = "";
           AV28RUC = "";
           AV38FechaInactivacion = (DateTime)(DateTime.MinValue);
           AV36base64 = "";
           AV32SDTXMLPop3 = new SdtSDTXMLPop3(context);
           AV37SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
           scmdbuf = "";
           P01C02_A1EmpCodigo = new long[1] ;
           P01C02_A156EmpRuc = new string[] {""} ;
           P01C02_A451EmpAmbiente = new short[1] ;
           P01C02_A169ProCodigo = new long[1] ;
           A156EmpRuc = "";
           AV11EmpRuc = "";
           AV42Pgmname = "";
           // The buffer arrays are passed in the same order that pmail004__default.getResults
           // fills them: buf[0] to buf[3].
           pr_default = new DataStoreProvider(context, new pmail004__default(),
              new Object[][] {
                  new Object[] {
                  P01C02_A1EmpCodigo, P01C02_A156EmpRuc, P01C02_A451EmpAmbiente, P01C02_A169ProCodigo
                  }
               }
            );
            // AV42Pgmname is the program name that S141 passes to plog005.
            AV42Pgmname = "PMAIL004";
            /* GeneXus formulas. */
            AV42Pgmname = "PMAIL004";
            context.Gx_err = 0;
        }

        private short AV29DiasLimiteProc ;
        private short AV24AuxTipoLog ;
        private short AV25AuxLogErrCodigo ;
        private short AV22TipoLog ;
        private short AV12LogErrCodigo ;
        private short AV33AmbienteLicenca ;
        private short A451EmpAmbiente ;
        private long A1EmpCodigo ;
        private long A169ProCodigo ;
        private String AV28RUC ;
        private String scmdbuf ;
        private String A156EmpRuc ;
        private String AV11EmpRuc ;
        private String AV42Pgmname ;
        private DateTime AV38FechaInactivacion ;
        private bool AV35isExcluiRabbit ;
        private bool AV23isXMLValido ;
        private bool returnInSub ;
        private bool AV31isRecepcionActiva ;
        private bool AV9isErro ;
        private String AV34XML ;
        private String GXt_vchar1 ;
        private String AV36base64 ;
        private String AV30ObjectKey ;
        private String AV27XMLTipo ;
        private String AV26AuxLogErrDescricao ;
        private String AV10LogErrDescricao ;
        private IGxDataStore dsDefault ;
        private bool aP4_isExcluiRabbit ;
        private IDataStoreProvider pr_default ;
        private long[] P01C02_A1EmpCodigo ;
        private String[] P01C02_A156EmpRuc ;
        private short[] P01C02_A451EmpAmbiente ;
        private long[] P01C02_A169ProCodigo ;
        private bool aP3_isErro ;
        private SdtSDTParseEmail AV8SDTParseEmail ;
        private SdtSDTXMLPop3 AV32SDTXMLPop3 ;
        private SdtSDTDadosDorraViaMail AV37SDTDadosDorraViaMail ;
     }
 }
