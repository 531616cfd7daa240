/*
 * Signs XML through the wrapped GxSignature. Callers set the canonicalization, digest, signature
 * and key-info choices through write-only properties and may add transforms. They then call
 * assinar or assinar1 with the document, a base64 certificate, its password and the tag to sign.
 * DigestValue, ErrorCode and ErrorDescription are read back from the same wrapped object, so one
 * wrapper must be used for configuring, signing and reading the outcome.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxSignature: wraps Migrate.Library.GeneXus.Signature.GxSignature; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxSignature : GxUserType, IGxExternalObject
   {
      public SdtGxSignature( )
      {
      }

      public SdtGxSignature( IGxContext context )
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
      /// Each call adds one transform string to the wrapped object, so several transforms need
      /// several calls.
      /// </summary>
      public void addtransform( string gxTp_transform )
      {
         Instance.AddTransform(gxTp_transform);
      }

      /// <summary>
      /// assinar also passes gxTp_tagResult, while assinar1 calls the six-argument Assinar without
      /// it. Both return the string from Assinar unchanged.
      /// </summary>
      public string assinar( string gxTp_xml ,
                             string gxTp_certBase64 ,
                             string gxTp_senha ,
                             string gxTp_tag ,
                             bool gxTp_final ,
                             string gxTp_algorithm ,
                             string gxTp_tagResult )
      {
         return Instance.Assinar(gxTp_xml, gxTp_certBase64, gxTp_senha, gxTp_tag, gxTp_final, gxTp_algorithm, gxTp_tagResult) ;
      }

      public string assinar1( string gxTp_xml ,
                              string gxTp_certBase64 ,
                              string gxTp_senha ,
                              string gxTp_tag ,
                              bool gxTp_final ,
                              string gxTp_algorithm )
      {
         return Instance.Assinar(gxTp_xml, gxTp_certBase64, gxTp_senha, gxTp_tag, gxTp_final, gxTp_algorithm) ;
      }

      /// <summary>
      /// Write-only: the value is copied onto the wrapped object and then marked dirty as
      /// Canonicalizationmethod. It cannot be read back here.
      /// </summary>
      public string gxTpr_Canonicalizationmethod
      {
         set {
            Instance.CanonicalizationMethod = value;
            SetDirty("Canonicalizationmethod");
         }

      }

      public string gxTpr_Digestmethod
      {
         set {
            Instance.DigestMethod = value;
            SetDirty("Digestmethod");
         }

      }

      public string gxTpr_Signaturemethod
      {
         set {
            Instance.SignatureMethod = value;
            SetDirty("Signaturemethod");
         }

      }

      public string gxTpr_Typekeyinfo
      {
         set {
            Instance.TypeKeyInfo = value;
            SetDirty("Typekeyinfo");
         }

      }

      public string gxTpr_Digestvalue
      {
         get {
            return Instance.DigestValue ;
         }

      }

      /// <summary>
      /// Read-only results taken live from the wrapped object, so they reflect its state at the
      /// moment of reading rather than a value saved by the wrapper.
      /// </summary>
      public int gxTpr_Errorcode
      {
         get {
            return Instance.ErrorCode ;
         }

      }

      public string gxTpr_Errordescription
      {
         get {
            return Instance.ErrorDescription ;
         }

      }

      /// <summary>
      /// The wrapped GxSignature is created on first read, so properties can be set on a fresh
      /// wrapper before any signing call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Signature.GxSignature();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Signature.GxSignature)(value);
         }

      }

      global::Migrate.Library.GeneXus.Signature.GxSignature Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Signature.GxSignature)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Signature.GxSignature externalReference=null ;
      private static Hashtable mapper ;
   }

}
