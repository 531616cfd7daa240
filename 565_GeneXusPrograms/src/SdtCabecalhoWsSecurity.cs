/*
 * Exposes a WS-Security helper to GeneXus code. The write-only inputs pass straight to one
 * WsSecurity object that is created on first use. gerar runs that object, and the error code and
 * description are read back from it. All inputs must be set before gerar is called, because each
 * setter writes at once to the instance that gerar uses.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object CabecalhoWsSecurity (the WS-Security header of a SOAP request): wraps
   /// Migrate.XMLSigned.WsSecurity; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtCabecalhoWsSecurity : GxUserType, IGxExternalObject
   {
      public SdtCabecalhoWsSecurity( )
      {
      }

      public SdtCabecalhoWsSecurity( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Always returns null: the static map is created empty and nothing adds to it, so no
      /// property name is remapped.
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
      /// Runs the wrapped object with whatever inputs have been set so far. The error properties
      /// read afterwards come from that same instance.
      /// </summary>
      public string gerar( )
      {
         return Instance.Gerar() ;
      }

      /// <summary>
      /// Each setter writes to the wrapped object immediately and marks the property dirty. With no
      /// getter, these values cannot be read back through this wrapper.
      /// </summary>
      public string gxTpr_Xml
      {
         set {
            Instance.XML = value;
            SetDirty("Xml");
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

      public string gxTpr_Referenceuri
      {
         set {
            Instance.referenceUri = value;
            SetDirty("Referenceuri");
         }

      }

      /// <summary>
      /// Read-only, and taken from the wrapped object on every access.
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
      /// The first read creates the WsSecurity object. Setting a value replaces the object that
      /// every other member uses, and a value of another type makes the cast throw.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.XMLSigned.WsSecurity();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.XMLSigned.WsSecurity)(value);
         }

      }

      /// <summary>
      /// Every member goes through here, so all of them share the one instance that
      /// ExternalInstance holds.
      /// </summary>
      global::Migrate.XMLSigned.WsSecurity Instance
      {
         get {
            return (global::Migrate.XMLSigned.WsSecurity)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.XMLSigned.WsSecurity externalReference=null ;
      /// <summary>
      /// Static and never filled, so JsonMap finds no entry for any name.
      /// </summary>
      private static Hashtable mapper ;
   }

}
