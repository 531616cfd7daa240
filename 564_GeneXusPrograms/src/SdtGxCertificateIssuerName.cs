/*
 * Offers read-only access to the issuer name of a certificate, split into common name, locality,
 * organization, organizational unit and country. SdtGxCertificateProperties.gxTpr_Issuername
 * builds one of these on each read and points ExternalInstance at the inner issuer object. After
 * that, each getter reads straight from that object. Unlike the distinguished-name wrapper, it has
 * no state or province, street or serial number members.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxCertificateIssuerName: wraps
   /// Migrate.Library.GeneXus.Certification.GxCertificateIssuerName; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxCertificateIssuerName : GxUserType, IGxExternalObject
   {
      public SdtGxCertificateIssuerName( )
      {
      }

      public SdtGxCertificateIssuerName( IGxContext context )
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

      public string gxTpr_Commonname
      {
         get {
            return Instance.CommonName ;
         }

      }

      public string gxTpr_Locality
      {
         get {
            return Instance.Locality ;
         }

      }

      public string gxTpr_Organization
      {
         get {
            return Instance.Organization ;
         }

      }

      public string gxTpr_Organizationalunit
      {
         get {
            return Instance.OrganizationalUnit ;
         }

      }

      public string gxTpr_Country
      {
         get {
            return Instance.Country ;
         }

      }

      /// <summary>
      /// Without an assigned object, the first read creates an empty inner issuer name. Getters on
      /// a wrapper built with only a context therefore do not reflect any certificate.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Certification.GxCertificateIssuerName();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Certification.GxCertificateIssuerName)(value);
         }

      }

      /// <summary>
      /// Every getter goes through this cast, and the setter's cast has already rejected values of
      /// any other type.
      /// </summary>
      global::Migrate.Library.GeneXus.Certification.GxCertificateIssuerName Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Certification.GxCertificateIssuerName)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Certification.GxCertificateIssuerName externalReference=null ;
      private static Hashtable mapper ;
   }

}
