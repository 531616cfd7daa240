/*
 * Loads a digital certificate with a password, either from a file path or from Base64 text. It
 * copies the certificate's general properties, subject name fields and issuer name fields into the
 * three sections of an SdtSDTDadosCertificado. execute resets the outputs, and initialize creates
 * empty certificate objects and a data store provider with no cursors. executePrivate then loads
 * the certificate, copies the fields and calls cleanup. Any exception becomes text in the error
 * output: a few known messages are mapped to fixed Spanish text, and the rest pass through after
 * trimming and removing tabs and line breaks.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc304 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close its connections.
      /// </summary>
      public pnuc304( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, which cleanup leaves open.
      /// </summary>
      public pnuc304( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// An empty error output means no exception was caught. With neither a path nor Base64 given,
      /// both outputs come back empty as well.
      /// </summary>
      public void execute( string aP0_CaminhoCertificado ,
                           string aP1_CertificadoBase64 ,
                           string aP2_SenhaCertificado ,
                           out SdtSDTDadosCertificado aP3_SDTDadosCertificado ,
                           out string aP4_ErrorDsc )
      {
         this.AV10CaminhoCertificado = aP0_CaminhoCertificado;
         this.AV8CertificadoBase64 = aP1_CertificadoBase64;
         this.AV11SenhaCertificado = aP2_SenhaCertificado;
         // The result object is created before initialize, which does not replace it, so the
         // caller always receives a non-null object.
         this.AV9SDTDadosCertificado = new SdtSDTDadosCertificado(context) ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_SDTDadosCertificado=this.AV9SDTDadosCertificado;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Returns the error description: empty on success or when no input was given.
      /// </summary>
      public string executeUdp( string aP0_CaminhoCertificado ,
                                string aP1_CertificadoBase64 ,
                                string aP2_SenhaCertificado ,
                                out SdtSDTDadosCertificado aP3_SDTDadosCertificado )
      {
         execute(aP0_CaminhoCertificado, aP1_CertificadoBase64, aP2_SenhaCertificado, out aP3_SDTDadosCertificado, out aP4_ErrorDsc);
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Queues the load on the thread pool with a separate, pre-initialized instance and returns
      /// at once, without waiting for the load to finish.
      /// </summary>
      public void executeSubmit( string aP0_CaminhoCertificado ,
                                 string aP1_CertificadoBase64 ,
                                 string aP2_SenhaCertificado ,
                                 out SdtSDTDadosCertificado aP3_SDTDadosCertificado ,
                                 out string aP4_ErrorDsc )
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
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc304));
         aP3_SDTDadosCertificado=this.AV9SDTDadosCertificado;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread pool entry point: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pnuc304 stateInfoAsProc = (pnuc304)stateInfo;
            stateInfoAsProc.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         try
         {
            // RTrim makes a path of only spaces count as blank. A non-blank path is used even when
            // Base64 is also supplied.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CaminhoCertificado)) )
            {
               GxCertificate.loadfromfilewithpassword(AV10CaminhoCertificado, AV11SenhaCertificado);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CertificadoBase64)) )
            {
               GxCertificate.loadfrombase64withpassword(AV8CertificadoBase64, AV11SenhaCertificado);
            }
            else
            {
               // Neither input is set, so the procedure ends with an empty result and an empty
               // error.
               cleanup();
               return;
            }
            // The property, subject and issuer objects created in initialize are replaced by those
            // of the certificate that was just loaded.
            GxCertificateProperties = GxCertificate.gxTpr_Properties;
            GxCertificateDistinguishedName = GxCertificateProperties.gxTpr_Distinguishedname;
            GxCertificateIssuerName = GxCertificateProperties.gxTpr_Issuername;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Friendlyname = GxCertificateProperties.gxTpr_Friendlyname;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Algorithm = GxCertificateProperties.gxTpr_Algorithm;
            // The key length is cast to long to fit the result field.
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Keylength = (long)(GxCertificateProperties.gxTpr_Keylength);
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex = GxCertificateProperties.gxTpr_Serialnumberhex;
            // NotBefore goes into Expirationdatebefore and NotAfter into Expirationdateafter, so
            // together the two fields bound the validity period.
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdatebefore = GxCertificateProperties.gxTpr_Notbefore;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter = GxCertificateProperties.gxTpr_Notafter;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Hasprivatekey = GxCertificateProperties.gxTpr_Hasprivatekey;
            AV9SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate = GxCertificateProperties.gxTpr_Certificatebase64;
            // The requester section comes from the subject distinguished name. Note that the
            // source property Organizationalunit feeds the field Organizationunit.
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname = GxCertificateDistinguishedName.gxTpr_Commonname;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber = GxCertificateDistinguishedName.gxTpr_Serialnumber;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Organization = GxCertificateDistinguishedName.gxTpr_Organization;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Organizationunit = GxCertificateDistinguishedName.gxTpr_Organizationalunit;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Country = GxCertificateDistinguishedName.gxTpr_Country;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Stateprovince = GxCertificateDistinguishedName.gxTpr_Stateprovince;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Locality = GxCertificateDistinguishedName.gxTpr_Locality;
            AV9SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Street = GxCertificateDistinguishedName.gxTpr_Street;
            // The issuer section gets common name, organization, unit, locality and country, but
            // no serial number, state or street.
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname = GxCertificateIssuerName.gxTpr_Commonname;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization = GxCertificateIssuerName.gxTpr_Organization;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit = GxCertificateIssuerName.gxTpr_Organizationalunit;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Locality = GxCertificateIssuerName.gxTpr_Locality;
            AV9SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Country = GxCertificateIssuerName.gxTpr_Country;
         }
         catch ( Exception e )
         {
            // pr_default has no cursors. The rollback runs before the message is built and does
            // not affect the error text.
            context.RollbackDataStores("pnuc304",pr_default);
            // Normalizes the message before matching. Example: "The system cannot find the file
            // specified.\r\n" loses its CR and LF, matches the second branch, and becomes "El
            // archivo no fue encontrado".
            AV24AuxErrorDsc = e.Message;
            AV24AuxErrorDsc = StringUtil.Trim( AV24AuxErrorDsc);
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc, "\\t", "");
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc, "\\r", "");
            AV24AuxErrorDsc = GxRegex.Replace(AV24AuxErrorDsc, "\\n", "");
            // Matching is exact, after normalization, so a message that differs in any character
            // falls through to the final branch.
            if ( StringUtil.StrCmp(AV24AuxErrorDsc, "The specified network password is not correct.") == 0 )
            {
               AV13ErrorDsc = "La contraseña del certificado digital no es correcta";
            }
            else if ( StringUtil.StrCmp(AV24AuxErrorDsc, "The system cannot find the file specified.") == 0 )
            {
               AV13ErrorDsc = "El archivo no fue encontrado";
            }
            else if ( StringUtil.StrCmp(AV24AuxErrorDsc, "Invalid length for a Base-64 char array or string.") == 0 )
            {
               AV13ErrorDsc = "El base64 es invalido";
            }
            else if ( StringUtil.StrCmp(AV24AuxErrorDsc, "Cannot find the requested object.") == 0 )
            {
               AV13ErrorDsc = "El base64 no es un certificado digital valido";
            }
            else if ( StringUtil.StrCmp(AV24AuxErrorDsc, "A senha de rede especificada não está correta.") == 0 )
            {
               AV13ErrorDsc = "La contraseña del certificado digital no es correcta";
            }
            else
            {
               // Unrecognized messages are returned in their normalized form.
               AV13ErrorDsc = AV24AuxErrorDsc;
            }
         }
         // Runs after success and after a handled failure alike, because the catch does not
         // rethrow.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then ends the
      /// procedure.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates empty certificate objects so the fields are non-null before loading. pr_default
      /// gets no result buffers because no query runs.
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

      private GeneXus.Data.IGxDataStore dsDefault ;
      private string AV8CertificadoBase64 ;
      private string AV10CaminhoCertificado ;
      private string AV11SenhaCertificado ;
      private string AV13ErrorDsc ;
      private string AV24AuxErrorDsc ;
      private SdtSDTDadosCertificado AV9SDTDadosCertificado ;
      private IDataStoreProvider pr_default ;
      private SdtSDTDadosCertificado aP3_SDTDadosCertificado ;
      private string aP4_ErrorDsc ;
      private SdtGxCertificate GxCertificate=null ;
      private SdtGxCertificateProperties GxCertificateProperties=null ;
      private SdtGxCertificateDistinguishedName GxCertificateDistinguishedName=null ;
      private SdtGxCertificateIssuerName GxCertificateIssuerName=null ;
   }

   /// <summary>
   /// Data store helper with no cursors: getCursors returns an empty array, and getResults and
   /// setParameters do nothing.
   /// </summary>
   public class pnuc304__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
