/*
 * Holds one record of five strings and a short and maps each to an XML, SOAP and JSON name fixed
 * by the attributes and by ToJSON. Values are stored through gxTpr_ setters that write the
 * protected field and call SetDirty with the property name. Both constructors end with all five
 * strings empty and the short at zero. The parameterless one sets the strings itself, and the
 * context one stores the context and then calls initialize. ToJSON emits every value, including
 * empty ones.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.Receptor")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_Receptor : GxUserType
   {
      /// <summary>
      /// Setting the strings to empty matters for XML: XmlSerializer leaves out a string element
      /// whose value is null, but writes an empty element such as &lt;RcpDirRecep /&gt; for an
      /// empty string.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcprznsocrecep = "";
      }

      /// <summary>
      /// The context must be stored before initialize runs, since initialize is the step that gives
      /// the strings their starting values.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, because the shared table is created empty and never filled in
      /// this class.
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

      public override void ToJSON( bool includeState)
      {
         // Adds all six values without any checks, so empty strings and a zero short still appear
         // as keys. The key names match the XmlElement names.
         AddObjectProperty("RcpCiudadRecep", gxTpr_Rcpciudadrecep, false);
         AddObjectProperty("RcpCodPaisRecep", gxTpr_Rcpcodpaisrecep, false);
         AddObjectProperty("RcpDirRecep", gxTpr_Rcpdirrecep, false);
         AddObjectProperty("RcpDocRecep", gxTpr_Rcpdocrecep, false);
         AddObjectProperty("RcpRznSocRecep", gxTpr_Rcprznsocrecep, false);
         AddObjectProperty("RcpTipoDocRecep", gxTpr_Rcptipodocrecep, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RcpCiudadRecep" )]
      [XmlElement(ElementName="RcpCiudadRecep"  )]
      public string gxTpr_Rcpciudadrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpciudadrecep ;
         }
         set {
            // After storing the value, each setter passes its own name to SetDirty. Code that
            // writes the protected field directly skips that call.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpciudadrecep = value;
            SetDirty("Rcpciudadrecep");
         }
      }

      [SoapElement(ElementName="RcpCodPaisRecep" )]
      [XmlElement(ElementName="RcpCodPaisRecep"  )]
      public string gxTpr_Rcpcodpaisrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpcodpaisrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpcodpaisrecep = value;
            SetDirty("Rcpcodpaisrecep");
         }
      }

      [SoapElement(ElementName="RcpDirRecep" )]
      [XmlElement(ElementName="RcpDirRecep"  )]
      public string gxTpr_Rcpdirrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdirrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdirrecep = value;
            SetDirty("Rcpdirrecep");
         }
      }

      [SoapElement(ElementName="RcpDocRecep" )]
      [XmlElement(ElementName="RcpDocRecep"  )]
      public string gxTpr_Rcpdocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdocrecep = value;
            SetDirty("Rcpdocrecep");
         }
      }

      [SoapElement(ElementName="RcpRznSocRecep" )]
      [XmlElement(ElementName="RcpRznSocRecep"  )]
      public string gxTpr_Rcprznsocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcprznsocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcprznsocrecep = value;
            SetDirty("Rcprznsocrecep");
         }
      }

      [SoapElement(ElementName="RcpTipoDocRecep" )]
      [XmlElement(ElementName="RcpTipoDocRecep"  )]
      public short gxTpr_Rcptipodocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcptipodocrecep ;
         }
         set {
            // The only non-string value here. It is zero until set, and that zero is what ToJSON
            // and XML output carry on a new object.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcptipodocrecep = value;
            SetDirty("Rcptipodocrecep");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets the same five strings as the parameterless constructor, so both ways of building
         // the object start alike. A new string field must be added in both places.
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcprznsocrecep = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpciudadrecep ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpcodpaisrecep ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdirrecep ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcpdocrecep ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcprznsocrecep ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor_Rcptipodocrecep ;
      #endregion
   }
}
