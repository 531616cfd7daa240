/*
 * Offers read-only access to the parts of a certificate subject name: common name, locality, state
 * or province, organization, organizational unit, country, street and serial number. Instances
 * normally come from SdtGxCertificateProperties.gxTpr_Distinguishedname, which builds one of these
 * and sets ExternalInstance to the inner name object. Each getter reads the inner object at call
 * time through the private Instance cast, so no values are held in this class.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxCertificateDistinguishedName: wraps
   /// Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtGxCertificateDistinguishedName : GxUserType, IGxExternalObject
   {
      public SdtGxCertificateDistinguishedName( )
      {
      }

      public SdtGxCertificateDistinguishedName( IGxContext context )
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

      public string gxTpr_Stateprovince
      {
         get {
            return Instance.StateProvince ;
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

      public string gxTpr_Street
      {
         get {
            return Instance.Street ;
         }

      }

      public string gxTpr_Serialnumber
      {
         get {
            return Instance.SerialNumber ;
         }

      }

      /// <summary>
      /// If nothing was assigned from outside, the first get creates an empty inner name object.
      /// The getters then return whatever that fresh object holds rather than data from any
      /// certificate. Setting null has the same effect on the next read.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName)(value);
         }

      }

      /// <summary>
      /// Casts ExternalInstance back to the concrete name type. Because it reads through
      /// ExternalInstance, the lazy creation above also applies here.
      /// </summary>
      global::Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Certification.GxCertificateDistinguishedName externalReference=null ;
      private static Hashtable mapper ;
   }

}
