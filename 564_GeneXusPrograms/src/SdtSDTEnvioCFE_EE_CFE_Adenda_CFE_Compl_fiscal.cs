/*
 * Holds a tax complement block of a CFE and maps it to XML, SOAP and JSON under the names DocMdte,
 * EntMndEncriptar, NombreMdte, Pais, RUCEmisor and TipoDocMdte. The first five are text and
 * TipoDocMdte is a short. Both constructors start every text as an empty string, and TipoDocMdte
 * starts at 0. Setters record changes through SetDirty using property-style names, and ToJSON
 * writes all six keys on every call without testing for empty values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Compl.fiscal")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Compl.fiscal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal : GxUserType
   {
      /// <summary>
      /// Parameterless form for XML serialization. It repeats initialize's empty strings but does
      /// not assign context, and TipoDocMdte relies on the short default of 0.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Docmdte = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Entmndencriptar = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Nombremdte = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Pais = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Rucemisor = "";
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a shared static map that nothing here fills, so every lookup returns null.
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
      /// Writes through the getters in a fixed order, and empty strings and a TipoDocMdte of 0 are
      /// still emitted. Example: a fresh object gives five empty strings and TipoDocMdte 0.
      /// includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DocMdte", gxTpr_Docmdte, false);
         // The stored text is passed on unchanged; no conversion happens in this class.
         AddObjectProperty("EntMndEncriptar", gxTpr_Entmndencriptar, false);
         AddObjectProperty("NombreMdte", gxTpr_Nombremdte, false);
         AddObjectProperty("Pais", gxTpr_Pais, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("TipoDocMdte", gxTpr_Tipodocmdte, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DocMdte" )]
      [XmlElement(ElementName="DocMdte"  )]
      public string gxTpr_Docmdte
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Docmdte ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Docmdte = value;
            SetDirty("Docmdte");
         }
      }

      [SoapElement(ElementName="EntMndEncriptar" )]
      [XmlElement(ElementName="EntMndEncriptar"  )]
      public string gxTpr_Entmndencriptar
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Entmndencriptar ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Entmndencriptar = value;
            SetDirty("Entmndencriptar");
         }
      }

      [SoapElement(ElementName="NombreMdte" )]
      [XmlElement(ElementName="NombreMdte"  )]
      public string gxTpr_Nombremdte
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Nombremdte ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Nombremdte = value;
            SetDirty("Nombremdte");
         }
      }

      [SoapElement(ElementName="Pais" )]
      [XmlElement(ElementName="Pais"  )]
      public string gxTpr_Pais
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Pais ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Pais = value;
            SetDirty("Pais");
         }
      }

      /// <summary>
      /// RUCEmisor is a plain string with no format or length check here. The XML element name
      /// keeps the upper-case RUC, while SetDirty uses Rucemisor.
      /// </summary>
      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Rucemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      /// <summary>
      /// TipoDocMdte is the only non-string value. As a short it has no null or empty state, so 0
      /// cannot be told apart from never set.
      /// </summary>
      [SoapElement(ElementName="TipoDocMdte" )]
      [XmlElement(ElementName="TipoDocMdte"  )]
      public short gxTpr_Tipodocmdte
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Tipodocmdte ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Tipodocmdte = value;
            SetDirty("Tipodocmdte");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the five strings but not TipoDocMdte, so calling it on a used object leaves that
      /// number as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Docmdte = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Entmndencriptar = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Nombremdte = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Pais = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Rucemisor = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One map for every instance of this type, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Docmdte ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Entmndencriptar ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Nombremdte ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Pais ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Rucemisor ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Compl_fiscal_Tipodocmdte ;
      #endregion
   }
}
