/*
 * Holds one Emisor record as twelve string fields, each exposed through a gxTpr_ property whose
 * setter stores the value and then passes the field's name to SetDirty. The XmlElement and
 * SoapElement attributes decide how those properties are read and written as XML or SOAP, and
 * ToJSON copies the same properties into the JSON object under the identical element names. Both
 * constructors leave every field as an empty string, so an untouched instance serializes each
 * element as "" rather than omitting it. No setter trims, checks length or validates format, so
 * whatever string arrives is stored and serialized unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Dotted root and type names with an empty namespace make the elements unqualified; changing
   /// either string changes the XML every consumer receives.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Emisor")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Emisor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor : GxUserType
   {
      /// <summary>
      /// This constructor does not assign context. It empties all twelve strings itself instead of
      /// calling initialize, so this list and initialize must be kept identical or the two
      /// construction paths will disagree.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiciudad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemicorreo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidepartamento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidomfiscal = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemigiroemis = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomcomercial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomsucursal = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemirazsocial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiremcorreo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono2 = "";
      }

      /// <summary>
      /// Assigns context before initialize runs, so every field is empty once construction returns,
      /// just as with the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table only on the first call. No code in this class fills it, so each
      /// lookup returns null. Passing a null key makes the Hashtable indexer throw
      /// ArgumentNullException.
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
      /// This overload simply forwards with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds twelve entries in alphabetical element order. Adding a field means touching five
      /// places: the field, its property, this list, initialize and the parameterless constructor.
      /// includeState is never consulted, so both overloads produce the same object.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntEmiCiudad", gxTpr_Entemiciudad, false);
         AddObjectProperty("EntEmiCorreo", gxTpr_Entemicorreo, false);
         AddObjectProperty("EntEmiDepartamento", gxTpr_Entemidepartamento, false);
         AddObjectProperty("EntEmiDomFiscal", gxTpr_Entemidomfiscal, false);
         AddObjectProperty("EntEmiGiroEmis", gxTpr_Entemigiroemis, false);
         AddObjectProperty("EntEmiInfAdicional", gxTpr_Entemiinfadicional, false);
         AddObjectProperty("EntEmiNomComercial", gxTpr_Enteminomcomercial, false);
         AddObjectProperty("EntEmiNomSucursal", gxTpr_Enteminomsucursal, false);
         AddObjectProperty("EntEmiRazSocial", gxTpr_Entemirazsocial, false);
         AddObjectProperty("EntEmiRemCorreo", gxTpr_Entemiremcorreo, false);
         AddObjectProperty("EntEmiTelefono", gxTpr_Entemitelefono, false);
         AddObjectProperty("EntEmiTelefono2", gxTpr_Entemitelefono2, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property here uses the same two steps: store the value, then report the field's
      /// lower-case suffix to SetDirty. For example, setting EntEmiCiudad passes "Entemiciudad".
      /// </summary>
      [SoapElement(ElementName="EntEmiCiudad" )]
      [XmlElement(ElementName="EntEmiCiudad"  )]
      public string gxTpr_Entemiciudad
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiciudad ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiciudad = value;
            SetDirty("Entemiciudad");
         }
      }

      /// <summary>
      /// The setter accepts any string, including null. If null is assigned, XmlSerializer omits
      /// the element because it is not marked IsNullable, while ToJSON still adds the property with
      /// a null value.
      /// </summary>
      [SoapElement(ElementName="EntEmiCorreo" )]
      [XmlElement(ElementName="EntEmiCorreo"  )]
      public string gxTpr_Entemicorreo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemicorreo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemicorreo = value;
            SetDirty("Entemicorreo");
         }
      }

      [SoapElement(ElementName="EntEmiDepartamento" )]
      [XmlElement(ElementName="EntEmiDepartamento"  )]
      public string gxTpr_Entemidepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidepartamento = value;
            SetDirty("Entemidepartamento");
         }
      }

      [SoapElement(ElementName="EntEmiDomFiscal" )]
      [XmlElement(ElementName="EntEmiDomFiscal"  )]
      public string gxTpr_Entemidomfiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidomfiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidomfiscal = value;
            SetDirty("Entemidomfiscal");
         }
      }

      /// <summary>
      /// The element name EntEmiGiroEmis and the SetDirty name Entemigiroemis differ only in case,
      /// so a lookup keyed on the wrong one will not match.
      /// </summary>
      [SoapElement(ElementName="EntEmiGiroEmis" )]
      [XmlElement(ElementName="EntEmiGiroEmis"  )]
      public string gxTpr_Entemigiroemis
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemigiroemis ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemigiroemis = value;
            SetDirty("Entemigiroemis");
         }
      }

      [SoapElement(ElementName="EntEmiInfAdicional" )]
      [XmlElement(ElementName="EntEmiInfAdicional"  )]
      public string gxTpr_Entemiinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiinfadicional = value;
            SetDirty("Entemiinfadicional");
         }
      }

      /// <summary>
      /// This property and the EntEmiNomSucursal property below store separate values; setting one
      /// never changes the other.
      /// </summary>
      [SoapElement(ElementName="EntEmiNomComercial" )]
      [XmlElement(ElementName="EntEmiNomComercial"  )]
      public string gxTpr_Enteminomcomercial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomcomercial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomcomercial = value;
            SetDirty("Enteminomcomercial");
         }
      }

      [SoapElement(ElementName="EntEmiNomSucursal" )]
      [XmlElement(ElementName="EntEmiNomSucursal"  )]
      public string gxTpr_Enteminomsucursal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomsucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomsucursal = value;
            SetDirty("Enteminomsucursal");
         }
      }

      [SoapElement(ElementName="EntEmiRazSocial" )]
      [XmlElement(ElementName="EntEmiRazSocial"  )]
      public string gxTpr_Entemirazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemirazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemirazsocial = value;
            SetDirty("Entemirazsocial");
         }
      }

      /// <summary>
      /// This field is independent of EntEmiCorreo above; each has its own backing field and its
      /// own SetDirty name.
      /// </summary>
      [SoapElement(ElementName="EntEmiRemCorreo" )]
      [XmlElement(ElementName="EntEmiRemCorreo"  )]
      public string gxTpr_Entemiremcorreo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiremcorreo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiremcorreo = value;
            SetDirty("Entemiremcorreo");
         }
      }

      /// <summary>
      /// The two phone properties are separate fields. Assigning EntEmiTelefono leaves
      /// EntEmiTelefono2 as it was, which is empty after construction.
      /// </summary>
      [SoapElement(ElementName="EntEmiTelefono" )]
      [XmlElement(ElementName="EntEmiTelefono"  )]
      public string gxTpr_Entemitelefono
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono = value;
            SetDirty("Entemitelefono");
         }
      }

      /// <summary>
      /// The trailing digit is part of every name here: the element is EntEmiTelefono2 and the
      /// SetDirty name is Entemitelefono2.
      /// </summary>
      [SoapElement(ElementName="EntEmiTelefono2" )]
      [XmlElement(ElementName="EntEmiTelefono2"  )]
      public string gxTpr_Entemitelefono2
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono2 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono2 = value;
            SetDirty("Entemitelefono2");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all twelve fields to empty, replacing any values already stored. The fields are
      /// assigned directly rather than through the properties, so nothing is passed to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiciudad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemicorreo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidepartamento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidomfiscal = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemigiroemis = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomcomercial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomsucursal = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemirazsocial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiremcorreo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because the table is static, one table serves every instance, and the first JsonMap call
      /// from any instance creates it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These backing fields are protected, so a derived type can write them directly and bypass
      /// the SetDirty calls made by the properties.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiciudad ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemicorreo ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidepartamento ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemidomfiscal ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemigiroemis ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiinfadicional ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomcomercial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Enteminomsucursal ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemirazsocial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemiremcorreo ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor_Entemitelefono2 ;
      #endregion
   }
}
