/*
 * Carries six string members and one short, MndTipDoc, as a GxUserType that XmlSerializer and SOAP
 * read through the element attributes and JSON reads through ToJSON. Both constructors leave the
 * six strings as "" rather than null. The parameterless one assigns them directly, and the context
 * one calls initialize. MndTipDoc starts at zero either way. Setters store the new value and pass
 * the member name to SetDirty, but the constructors write the fields directly, so setting the
 * defaults makes no SetDirty calls.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Mandante")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Mandante" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Mandante : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor. A member whose element is absent
      /// keeps the value set here, so input with no MndRazSocial element yields "", not null. These
      /// six assignments must match the ones in initialize.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Mandante( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndcodpais = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndencriptar = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrazsocial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrutemi = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = "";
      }

      /// <summary>
      /// Sets the inherited context first, then calls initialize to give the strings their ""
      /// defaults.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Mandante( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            // The table is static, so the first call from any instance creates it and all later
            // calls reuse it.
            mapper = new Hashtable();
         }
         // The class never adds entries, so this returns null for every key. A null key throws
         // ArgumentNullException.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys go out in case-insensitive alphabetical order, and each key equals its XmlElement
         // name, including the lower-case Mndrutemi.
         AddObjectProperty("MndCodPais", gxTpr_Mndcodpais, false);
         AddObjectProperty("MndEncriptar", gxTpr_Mndencriptar, false);
         AddObjectProperty("MndNroDocumento", gxTpr_Mndnrodocumento, false);
         AddObjectProperty("MndRazSocial", gxTpr_Mndrazsocial, false);
         AddObjectProperty("Mndrutemi", gxTpr_Mndrutemi, false);
         AddObjectProperty("MndTipDoc", gxTpr_Mndtipdoc, false);
         AddObjectProperty("MndTipDocDsc", gxTpr_Mndtipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MndCodPais" )]
      [XmlElement(ElementName="MndCodPais"  )]
      public string gxTpr_Mndcodpais
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndcodpais ;
         }
         set {
            // A null value is stored as given and replaces the "" default, because the setter does
            // no checks.
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndcodpais = value;
            SetDirty("Mndcodpais");
         }
      }

      [SoapElement(ElementName="MndEncriptar" )]
      [XmlElement(ElementName="MndEncriptar"  )]
      public string gxTpr_Mndencriptar
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndencriptar ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndencriptar = value;
            SetDirty("Mndencriptar");
         }
      }

      [SoapElement(ElementName="MndNroDocumento" )]
      [XmlElement(ElementName="MndNroDocumento"  )]
      public string gxTpr_Mndnrodocumento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndnrodocumento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndnrodocumento = value;
            SetDirty("Mndnrodocumento");
         }
      }

      [SoapElement(ElementName="MndRazSocial" )]
      [XmlElement(ElementName="MndRazSocial"  )]
      public string gxTpr_Mndrazsocial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrazsocial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrazsocial = value;
            SetDirty("Mndrazsocial");
         }
      }

      [SoapElement(ElementName="Mndrutemi" )]
      [XmlElement(ElementName="Mndrutemi"  )]
      public string gxTpr_Mndrutemi
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrutemi ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrutemi = value;
            SetDirty("Mndrutemi");
         }
      }

      [SoapElement(ElementName="MndTipDoc" )]
      [XmlElement(ElementName="MndTipDoc"  )]
      public short gxTpr_Mndtipdoc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdoc = value;
            SetDirty("Mndtipdoc");
         }
      }

      [SoapElement(ElementName="MndTipDocDsc" )]
      [XmlElement(ElementName="MndTipDocDsc"  )]
      public string gxTpr_Mndtipdocdsc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = value;
            SetDirty("Mndtipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings. MndTipDoc is not touched, so calling this on an instance
      /// already in use leaves its MndTipDoc value as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndcodpais = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndencriptar = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrazsocial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrutemi = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndcodpais ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndencriptar ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndnrodocumento ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrazsocial ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndrutemi ;
      /// <summary>
      /// This is the only non-string member, and it starts at the language default of zero.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdoc ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Mandante_Mndtipdocdsc ;
      #endregion
   }
}
