/*
 * Forwards GeneXus calls to one Migrate.XMLSigned.Certificacao object. Callers first fill its
 * settings through the write-only gxTpr_ properties, then call assinardocumento or encrypttag.
 * They then read the output name, digest and error fields back through the read-only properties.
 * Every member reaches the object through Instance, which creates it on first use, so settings and
 * results carry over between calls until ExternalInstance is replaced.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateCertificacao: wraps Migrate.XMLSigned.Certificacao; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateCertificacao : GxUserType, IGxExternalObject
   {
      public SdtMigrateCertificacao( )
      {
      }

      /// <summary>
      /// Stores the GeneXus context for the base type, then calls initialize, which returns at once
      /// here.
      /// </summary>
      public SdtMigrateCertificacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is static, so all instances share it; it is created on the first call. Nothing in
      /// this class adds entries, so the Hashtable indexer returns null for any name, and a null
      /// name throws ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Takes no arguments and works only on the settings already handed to the instance. Its
      /// outcome is read back through gxTpr_Arquivosaida, gxTpr_Digestvalue and the error
      /// properties.
      /// </summary>
      public void assinardocumento( )
      {
         Instance.AssinarDocumento();
      }

      /// <summary>
      /// The three strings go through unchanged, and the returned string comes straight from the
      /// wrapped object.
      /// </summary>
      public string encrypttag( string gxTp_xml ,
                                string gxTp_tag ,
                                string gxTp_x509Path )
      {
         return Instance.encryptTag(gxTp_xml, gxTp_tag, gxTp_x509Path) ;
      }

      /// <summary>
      /// Each setter hands the value to the wrapped object, then calls SetDirty with the member
      /// name. There is no getter, so a value once set can't be read back through this class.
      /// </summary>
      public string gxTpr_Nomexml
      {
         set {
            Instance.NomeXML = value;
            SetDirty("Nomexml");
         }

      }

      public string gxTpr_Certificadobase64
      {
         set {
            Instance.CertificadoBase64 = value;
            SetDirty("Certificadobase64");
         }

      }

      public string gxTpr_Senhacertificado
      {
         set {
            Instance.SenhaCertificado = value;
            SetDirty("Senhacertificado");
         }

      }

      public string gxTpr_Usakeystore
      {
         set {
            Instance.UsaKeyStore = value;
            SetDirty("Usakeystore");
         }

      }

      public string gxTpr_Nodonome
      {
         set {
            Instance.NodoNome = value;
            SetDirty("Nodonome");
         }

      }

      public string gxTpr_Tpassinatura
      {
         set {
            Instance.TpAssinatura = value;
            SetDirty("Tpassinatura");
         }

      }

      public string gxTpr_Encryptkeyname
      {
         set {
            Instance.EncryptKeyName = value;
            SetDirty("Encryptkeyname");
         }

      }

      public bool gxTpr_Encryptiterate
      {
         set {
            Instance.EncryptIterate = value;
            SetDirty("Encryptiterate");
         }

      }

      /// <summary>
      /// Read-only: each read asks the wrapped object afresh, so the value reflects the last call
      /// made on it.
      /// </summary>
      public string gxTpr_Arquivosaida
      {
         get {
            return Instance.ArquivoSaida ;
         }

      }

      public string gxTpr_Digestvalue
      {
         get {
            return Instance.DigestValue ;
         }

      }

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
      /// The first read creates the object, and later reads return that same one. The setter casts,
      /// so a value of any other type throws InvalidCastException; setting null makes the next read
      /// create a new, empty object.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.XMLSigned.Certificacao();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.XMLSigned.Certificacao)(value);
         }

      }

      /// <summary>
      /// All members go through this cast of ExternalInstance, which is why none of them can reach
      /// a null object.
      /// </summary>
      global::Migrate.XMLSigned.Certificacao Instance
      {
         get {
            return (global::Migrate.XMLSigned.Certificacao)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The one wrapped object, shared by all members of this instance.
      /// </summary>
      protected global::Migrate.XMLSigned.Certificacao externalReference=null ;
      private static Hashtable mapper ;
   }

}
