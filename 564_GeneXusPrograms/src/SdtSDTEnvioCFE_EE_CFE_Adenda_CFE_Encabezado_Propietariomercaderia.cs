/*
 * Holds the owner-of-goods record of the CFE addendum header as three strings and two shorts.
 * XmlSerializer and SOAP read and write these through the gxTpr_ properties, under the element
 * names in their attributes. Every setter stores the value and then reports a name to SetDirty.
 * ToJSON walks the same five properties through AddObjectProperty, so the fields, setters and JSON
 * keys must be changed together when one is added or renamed.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType both use the dotted name with an empty namespace, so the element is named
   /// the same whether this type is a document root or nested inside another type.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Propietariomercaderia")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Propietariomercaderia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the three strings to
      /// empty and stores no context; the two shorts keep the language default of 0.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmrznsocial = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the same strings as the
      /// parameterless constructor, so both paths start from identical values.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created on the first call and shared by every instance. Nothing here
      /// adds entries, so a missing key yields null from the Hashtable and the cast keeps it null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the five properties in a fixed order, with keys spelled like the XML elements
      /// (PrmCodPais), not like the names passed to SetDirty (Prmcodpais).
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Mrcterceiros", gxTpr_Mrcterceiros, false);
         AddObjectProperty("PrmCodPais", gxTpr_Prmcodpais, false);
         AddObjectProperty("PrmNroDocumento", gxTpr_Prmnrodocumento, false);
         AddObjectProperty("PrmRznSocial", gxTpr_Prmrznsocial, false);
         AddObjectProperty("PrmTipDocumento", gxTpr_Prmtipdocumento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Mrcterceiros" )]
      [XmlElement(ElementName="Mrcterceiros"  )]
      public short gxTpr_Mrcterceiros
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Mrcterceiros ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Mrcterceiros = value;
            // The setter stores the value first and then reports the name. For the following
            // properties the reported name differs from the element name in case, e.g. Prmcodpais
            // against PrmCodPais.
            SetDirty("Mrcterceiros");
         }
      }

      [SoapElement(ElementName="PrmCodPais" )]
      [XmlElement(ElementName="PrmCodPais"  )]
      public string gxTpr_Prmcodpais
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmcodpais ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmcodpais = value;
            SetDirty("Prmcodpais");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento" )]
      [XmlElement(ElementName="PrmNroDocumento"  )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmnrodocumento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmnrodocumento = value;
            SetDirty("Prmnrodocumento");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmrznsocial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      [SoapElement(ElementName="PrmTipDocumento" )]
      [XmlElement(ElementName="PrmTipDocumento"  )]
      public short gxTpr_Prmtipdocumento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmtipdocumento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmtipdocumento = value;
            SetDirty("Prmtipdocumento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields. Mrcterceiros and Prmtipdocumento keep their current values,
      /// which are 0 when this is called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmrznsocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These backing fields are written directly by the constructors and initialize, and those
      /// writes do not go through SetDirty.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Mrcterceiros ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmcodpais ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmnrodocumento ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmrznsocial ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia_Prmtipdocumento ;
      #endregion
   }
}
