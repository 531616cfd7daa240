/*
 * Presents the details of a loaded certificate: subject and issuer names, serial number in
 * hexadecimal, friendly name, validity window, whether a private key is present, the certificate
 * as base64, the algorithm and the key length. It normally receives its inner object from
 * SdtGxCertificate.gxTpr_Properties. In turn it hands out SdtGxCertificateDistinguishedName and
 * SdtGxCertificateIssuerName wrappers for the two name parts, so code walks from the certificate
 * to its properties to its names. All values are read from the inner object at the moment of
 * access.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxCertificateProperties: wraps
   /// Migrate.Library.GeneXus.Certification.GxCertificateProperties; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxCertificateProperties : GxUserType, IGxExternalObject
   {
      public SdtGxCertificateProperties( )
      {
      }

      public SdtGxCertificateProperties( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Builds a new wrapper on each read, with the same context, and points it at the inner
      /// object's current DistinguishedName. Two reads therefore give two separate wrapper objects
      /// around whatever that property returns each time.
      /// </summary>
      public SdtGxCertificateDistinguishedName gxTpr_Distinguishedname
      {
         get {
            SdtGxCertificateDistinguishedName externalName = new SdtGxCertificateDistinguishedName(context);
            externalName.ExternalInstance = Instance.DistinguishedName;
            return externalName ;
         }

      }

      public SdtGxCertificateIssuerName gxTpr_Issuername
      {
         get {
            SdtGxCertificateIssuerName externalName = new SdtGxCertificateIssuerName(context);
            externalName.ExternalInstance = Instance.IssuerName;
            return externalName ;
         }

      }

      public string gxTpr_Serialnumberhex
      {
         get {
            return Instance.SerialNumberHex ;
         }

      }

      public string gxTpr_Friendlyname
      {
         get {
            return Instance.FriendlyName ;
         }

      }

      /// <summary>
      /// This property and gxTpr_Notafter pass their DateTime values through with no conversion of
      /// kind or time zone here.
      /// </summary>
      public DateTime gxTpr_Notbefore
      {
         get {
            return Instance.NotBefore ;
         }

      }

      public DateTime gxTpr_Notafter
      {
         get {
            return Instance.NotAfter ;
         }

      }

      public bool gxTpr_Hasprivatekey
      {
         get {
            return Instance.HasPrivateKey ;
         }

      }

      public string gxTpr_Certificatebase64
      {
         get {
            return Instance.CertificateBase64 ;
         }

      }

      public string gxTpr_Algorithm
      {
         get {
            return Instance.Algorithm ;
         }

      }

      /// <summary>
      /// Returned as an int exactly as the inner object reports it, with no unit applied here.
      /// </summary>
      public int gxTpr_Keylength
      {
         get {
            return Instance.KeyLength ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Certification.GxCertificateProperties();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Certification.GxCertificateProperties)(value);
         }

      }

      global::Migrate.Library.GeneXus.Certification.GxCertificateProperties Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Certification.GxCertificateProperties)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Certification.GxCertificateProperties externalReference=null ;
      private static Hashtable mapper ;
   }

}
