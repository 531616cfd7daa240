/*
 * Carries four string members and one short, PrmTipDocumento, as a GxUserType that XmlSerializer
 * and SOAP reach through the element attributes and JSON reaches through ToJSON. Both constructors
 * set the strings to "" and leave the short at zero: the parameterless one directly, the context
 * one through initialize. A setter stores its value and then passes the lower-case member name to
 * SetDirty. The defaults are written to the fields directly and never pass through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Propietariomercaderia")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Propietariomercaderia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Propietariomercaderia : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor. A missing element such as
      /// PrmRznSocial therefore leaves "" in place rather than null. These assignments must stay
      /// matched with initialize.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Propietariomercaderia( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = "";
      }

      /// <summary>
      /// The context is stored on the inherited field before initialize sets the string defaults.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Propietariomercaderia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            // The table is shared by all instances because it is static.
            mapper = new Hashtable();
         }
         // The class adds nothing to the table, so the result is null for every key. Passing null
         // as the key throws ArgumentNullException.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are in case-insensitive alphabetical order, so PrmTipDocDsc comes before
         // PrmTipDocumento. Each key matches its XmlElement name.
         AddObjectProperty("PrmCodPais", gxTpr_Prmcodpais, false);
         AddObjectProperty("PrmNroDocumento", gxTpr_Prmnrodocumento, false);
         AddObjectProperty("PrmRznSocial", gxTpr_Prmrznsocial, false);
         AddObjectProperty("PrmTipDocDsc", gxTpr_Prmtipdocdsc, false);
         AddObjectProperty("PrmTipDocumento", gxTpr_Prmtipdocumento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PrmCodPais" )]
      [XmlElement(ElementName="PrmCodPais"  )]
      public string gxTpr_Prmcodpais
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais ;
         }
         set {
            // The value is stored without checks, so assigning null here replaces the "" default.
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = value;
            SetDirty("Prmcodpais");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento" )]
      [XmlElement(ElementName="PrmNroDocumento"  )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = value;
            SetDirty("Prmnrodocumento");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc" )]
      [XmlElement(ElementName="PrmTipDocDsc"  )]
      public string gxTpr_Prmtipdocdsc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = value;
            SetDirty("Prmtipdocdsc");
         }
      }

      [SoapElement(ElementName="PrmTipDocumento" )]
      [XmlElement(ElementName="PrmTipDocumento"  )]
      public short gxTpr_Prmtipdocumento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento = value;
            // The name passed to SetDirty is Prmtipdocumento, the lower-case member form, not the
            // element name.
            SetDirty("Prmtipdocumento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Covers only the four strings. PrmTipDocumento is left as it is, so calling this on a used
      /// instance does not reset it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc ;
      /// <summary>
      /// This is the only numeric member, and it relies on the language default of zero.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento ;
      #endregion
   }
}
