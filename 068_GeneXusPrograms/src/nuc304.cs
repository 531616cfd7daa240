/*
 * Holds three procedures and their data store helper, which all run through the same sequence.
 * execute copies inputs into fields, then calls initialize and then executePrivate, and
 * executePrivate finishes with cleanup. pred003 puts the prefix "UY:" in front of a key. pnuc454
 * uses pred003 to build a key from "FusoHorario" and deletes that key from Redis when a connection
 * opens. pnuc304 loads a password-protected certificate from a file path or from base64 text and
 * copies its general, subject and issuer fields into an SDTDadosCertificado. If loading fails, it
 * maps known exception messages to Spanish text.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure that returns its input key with a fixed prefix; it does no data access.
   /// </summary>
   public class pred003 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context, so IsMain is true and cleanup
      /// will close that context's connections.
      /// </summary>
      public pred003( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public pred003( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the output is cleared, executePrivate fills it, and it is copied
      /// out only after executePrivate returns.
      /// </summary>
      public void execute( String aP0_ChaveRedis ,
                           out String aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         initialize();
         executePrivate();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// Same as execute, but gives the out value back as the return value; aP1_ChaveStr is only a
      /// target for the discarded out argument.
      /// </summary>
      public String executeUdp( String aP0_ChaveRedis )
      {
         execute(aP0_ChaveRedis, out aP1_ChaveStr);
         return AV9ChaveStr ;
      }

      /// <summary>
      /// Starts a fresh instance with its own new context, configured from this context, and queues
      /// it on the thread pool; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( String aP0_ChaveRedis ,
                                 out String aP1_ChaveStr )
      {
         pred003 objpred003;
         objpred003 = new pred003();
         objpred003.AV8ChaveRedis = aP0_ChaveRedis;
         objpred003.AV9ChaveStr = "" ;
         objpred003.context.SetSubmitInitialConfig(context);
         objpred003.initialize();
         // The worker thread runs executePrivateCatch with the new instance as its state object.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpred003);
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// Runs the queued instance, writes any exception to the event log, and throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pred003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Worked example: an input of "abc" gives "UY:abc"; an empty input gives "UY:".
         AV9ChaveStr = "UY:" + AV8ChaveRedis;
         // cleanup runs here so that every call closes cursors and, when this instance owns the
         // context, its connections.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, which is empty here, then closes connections only for an owning context,
      /// and then calls exitApplication.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Clears the context error code before each run.
         context.Gx_err = 0;
      }

      private String AV8ChaveRedis ;
      private String AV9ChaveStr ;
      private String aP1_ChaveStr ;
   }

   /// <summary>
   /// Procedure with no parameters that deletes one Redis string key whose name comes from pred003.
   /// </summary>
   public class pnuc454 : GXProcedure
   {
      public pnuc454( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc454( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; initialize must come first because it creates the Redis objects that
      /// executePrivate uses.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a new self-owned instance on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc454 objpnuc454;
         objpnuc454 = new pnuc454();
         objpnuc454.context.SetSubmitInitialConfig(context);
         objpnuc454.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc454);
      }

      /// <summary>
      /// Logs any exception from the queued run and throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc454)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// If connect, delete or pred003 throws, the finally block still closes Redis, but the
      /// exception then leaves this method before cleanup runs.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            /* 'ACERTAR' Routine */
            GXt_char1 = AV8ChaveRedisStr;
            // pred003 gets this procedure's context, so it does not close shared connections; the
            // key it returns is "UY:FusoHorario".
            new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // The delete happens only when connect reports success; otherwise the procedure ends
            // without touching Redis.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
            // close is called on every path, including when connect returned false.
            GxRedis.close();
         }
         cleanup();
      }

      /// <summary>
      /// Same ownership rule as in pred003: connections are closed only when IsMain is true.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates a new Redis client and a new string wrapper on each run and clears the key
      /// variables.
      /// </summary>
      public override void initialize( )
      {
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         context.Gx_err = 0;
      }

      private String GXt_char1 ;
      private bool AV11isRedisAtivo ;
      private String AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

   /// <summary>
   /// Procedure that reads a certificate and returns its details, or returns an error text instead
   /// of throwing.
   /// </summary>
   public class pnuc304 : GXProcedure
   {
      public pnuc304( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The "Default" data store is looked up in both constructors, whichever of them builds
         // the instance.
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc304( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The certificate data object is recreated on each call, so fields that are not set later
      /// keep their defaults.
      /// </summary>
      public void execute( String aP0_CaminhoCertificado ,
                           String aP1_CertificadoBase64 ,
                           String aP2_SenhaCertificado ,
                           out SdtSDTDadosCertificado aP3_SDTDadosCertificado ,
                           out String aP4_ErrorDsc )
      {
         this.AV10CaminhoCertificado = aP0_CaminhoCertificado;
         this.AV8CertificadoBase64 = aP1_CertificadoBase64;
         this.AV11SenhaCertificado = aP2_SenhaCertificado;
         this.AV9SDTDadosCertificado = new SdtSDTDadosCertificado(context) ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_SDTDadosCertificado=this.AV9SDTDadosCertificado;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Returns the error description, which stays empty when loading succeeded or when no source
      /// was given.
      /// </summary>
      public String executeUdp( String aP0_CaminhoCertificado ,
                                String aP1_CertificadoBase64 ,
                                String aP2_SenhaCertificado ,
                                out SdtSDTDadosCertificado aP3_SDTDadosCertificado )
      {
         execute(aP0_CaminhoCertificado, aP1_CertificadoBase64, aP2_SenhaCertificado, out aP3_SDTDadosCertificado, out aP4_ErrorDsc);
         return AV13ErrorDsc ;
      }

      public void executeSubmit( String aP0_CaminhoCertificado ,
                                 String aP1_CertificadoBase64 ,
                                 String aP2_SenhaCertificado ,
                                 out SdtSDTDadosCertificado aP3_SDTDadosCertificado ,
                                 out String aP4_ErrorDsc )
      {
         pnuc304 objpnuc304;
         objpnuc304 = new pnuc304();
         objpnuc304.AV10CaminhoCertificado = aP0_CaminhoCertificado;
         objpnuc304.AV8CertificadoBase64 = aP1_CertificadoBase64;
         objpnuc304.AV11SenhaCertificado = aP2_SenhaCertificado;
         objpnuc304.AV9SDTDadosCertificado = new SdtSDTDadosCertificado(context) ;
         objpnuc304.AV13ErrorDsc = "" ;
         objpnuc304.context.SetSubmitInitialConfig(context);
         objpnuc304.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc304);
         aP3_SDTDadosCertificado=this.AV9SDTDadosCertificado;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc304)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         try
         {
            // The file path takes precedence over base64; RTrim makes a path of only spaces count
            // as empty, so base64 is tried instead.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CaminhoCertificado)) )
            {
               GxCertificate.loadfromfilewithpassword(AV10CaminhoCertificado, AV11SenhaCertificado);
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CertificadoBase64)) )
               {
                  GxCertificate.loadfrombase64withpassword(AV8CertificadoBase64, AV11SenhaCertificado);
               }
               else
               {
                  // With neither source given, this is not an error: the empty data object and an
                  // empty error text are returned. cleanup must be called here because the return
                  // skips the cleanup at the end.
                  cleanup();
                  return  ;
               }
            }
            // These reads are only valid after one of the two loads above has succeeded; a failed
            // load throws and jumps straight to the catch.
            GxCertificateProperties = GxCertificate.gxTpr_Properties;
            GxCertificateDistinguishedName = GxCertificateProperties.gxTpr_Distinguishedname;
            GxCertificateIssuerName = GxCertificateProperties.gxTpr_Issuername;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Friendlyname = GxCertificateProperties.gxTpr_Friendlyname;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Algorithm = GxCertificateProperties.gxTpr_Algorithm;
            // Key length is cast to long to match the field type of the data object.
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Keylength = (long)(GxCertificateProperties.gxTpr_Keylength);
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex = GxCertificateProperties.gxTpr_Serialnumberhex;
            // NotBefore and NotAfter go into the fields named Expirationdatebefore and
            // Expirationdateafter, in that order.
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdatebefore = GxCertificateProperties.gxTpr_Notbefore;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter = GxCertificateProperties.gxTpr_Notafter;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Hasprivatekey = GxCertificateProperties.gxTpr_Hasprivatekey;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate = GxCertificateProperties.gxTpr_Certificatebase64;
            // Subject fields come from the distinguished name, including the serial number and
            // street.
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname = GxCertificateDistinguishedName.gxTpr_Commonname;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber = GxCertificateDistinguishedName.gxTpr_Serialnumber;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Organization = GxCertificateDistinguishedName.gxTpr_Organization;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Organizationunit = GxCertificateDistinguishedName.gxTpr_Organizationalunit;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Country = GxCertificateDistinguishedName.gxTpr_Country;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Stateprovince = GxCertificateDistinguishedName.gxTpr_Stateprovince;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Locality = GxCertificateDistinguishedName.gxTpr_Locality;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Street = GxCertificateDistinguishedName.gxTpr_Street;
            // Issuer fields are a smaller set: there is no serial number, state or street.
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname = GxCertificateIssuerName.gxTpr_Commonname;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization = GxCertificateIssuerName.gxTpr_Organization;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit = GxCertificateIssuerName.gxTpr_Organizationalunit;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Locality = GxCertificateIssuerName.gxTpr_Locality;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Country = GxCertificateIssuerName.gxTpr_Country;
         }
         catch ( Exception e )
         {
            // Rolls back the data stores through pr_default, which has no cursors.
            context.RollbackDataStores("pnuc304",pr_default);
            AV24AuxErrorDsc = e.Message;
            /* 'TRATA MENSAGEM ERRO' Routine */
            AV24AuxErrorDsc = StringUtil.Trim( AV24AuxErrorDsc);
            // Trimming and removing tab, CR and LF let messages that end in a line break still
            // match exactly; for example, "The system cannot find the file specified.\r\n" becomes
            // the plain message.
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc,"\\t","");
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc,"\\r","");
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc,"\\n","");
            // Comparisons are exact and case-sensitive. The English and Portuguese wrong-password
            // messages give the same Spanish text, and any other message is returned in its
            // cleaned form.
            if ( StringUtil.StrCmp(AV24AuxErrorDsc, "The specified network password is not correct.") == 0 )
            {
               AV13ErrorDsc = "La contraseña del certificado digital no es correcta";
            }
            else
            {
               if ( StringUtil.StrCmp(AV24AuxErrorDsc, "The system cannot find the file specified.") == 0 )
               {
                  AV13ErrorDsc = "El archivo no fue encontrado";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV24AuxErrorDsc, "Invalid length for a Base-64 char array or string.") == 0 )
                  {
                     AV13ErrorDsc = "El base64 es invalido";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV24AuxErrorDsc, "Cannot find the requested object.") == 0 )
                     {
                        AV13ErrorDsc = "El base64 no es un certificado digital valido";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV24AuxErrorDsc, "A senha de rede especificada não está correta.") == 0 )
                        {
                           AV13ErrorDsc = "La contraseña del certificado digital no es correcta";
                        }
                        else
                        {
                           AV13ErrorDsc = AV24AuxErrorDsc;
                        }
                     }
                  }
               }
            }
         }
         // Reached after success or after a handled exception, so cleanup runs once on both paths.
         cleanup();
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates new certificate wrapper objects for each run and a data store provider that has no
      /// cursor definitions.
      /// </summary>
      public override void initialize( )
      {
         GxCertificate = new SdtGxCertificate(context);
         GxCertificateProperties = new SdtGxCertificateProperties(context);
         GxCertificateDistinguishedName = new SdtGxCertificateDistinguishedName(context);
         GxCertificateIssuerName = new SdtGxCertificateIssuerName(context);
         AV24AuxErrorDsc = "";
         pr_default = new DataStoreProvider(context, new pnuc304__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private String AV10CaminhoCertificado ;
      private String AV8CertificadoBase64 ;
      private String AV11SenhaCertificado ;
      private String AV13ErrorDsc ;
      private String AV24AuxErrorDsc ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private SdtSDTDadosCertificado aP3_SDTDadosCertificado ;
      private String aP4_ErrorDsc ;
      private SdtSDTDadosCertificado AV9SDTDadosCertificado ;
      private SdtGxCertificate GxCertificate ;
      private SdtGxCertificateProperties GxCertificateProperties ;
      private SdtGxCertificateDistinguishedName GxCertificateDistinguishedName ;
      private SdtGxCertificateIssuerName GxCertificateIssuerName ;
   }

   /// <summary>
   /// Data store helper for pnuc304 that defines no cursors.
   /// </summary>
   public class pnuc304__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so one array is shared by all instances; it is built the first time getCursors
      /// runs and stays empty.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// No cursors exist, so there are no results to read and this does nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No cursors exist, so no parameters are bound and this does nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
