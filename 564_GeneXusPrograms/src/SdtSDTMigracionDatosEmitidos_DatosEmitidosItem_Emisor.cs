/*
 * Holds the issuer details of an emitted document as a serializable data object for XML, SOAP and
 * JSON exchange. Every gxTpr_ property stores its value in a protected backing field, and every
 * setter reports the field's name through SetDirty. ToJSON emits the thirteen values under the
 * same names the XML and SOAP attributes use, so all three formats share one spelling. All fields
 * are text except CFEEmpCodDGISucursal, which is a short and starts at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The full dotted name is used for both root and type in an empty namespace, so incoming XML
   /// has to use these exact element names to bind to this class.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Emisor")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Emisor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor : GxUserType
   {
      /// <summary>
      /// Used by XML and SOAP deserialization. It sets every string field to empty text so a
      /// missing element reads back as empty text rather than null. The single short field keeps
      /// its default of zero.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemicidade = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidepartamento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidomfiscal = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiemail = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemigiroemis = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomcomercial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomsucursal = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemirazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone2 = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempruc = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize. The string fields end up empty exactly as
      /// with the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the table shared by all instances. The table is never filled in this class,
      /// and a Hashtable returns null for an absent key, so every lookup here returns null.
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
      /// Emits all thirteen properties, with keys written exactly as the XML element names. The
      /// includeState argument is not used, so both ToJSON overloads give identical output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEEmiCidade", gxTpr_Cfeemicidade, false);
         AddObjectProperty("CFEEmiDepartamento", gxTpr_Cfeemidepartamento, false);
         AddObjectProperty("CFEEmiDomFiscal", gxTpr_Cfeemidomfiscal, false);
         AddObjectProperty("CFEEmiEmail", gxTpr_Cfeemiemail, false);
         AddObjectProperty("CFEEmiGiroEmis", gxTpr_Cfeemigiroemis, false);
         AddObjectProperty("CFEEmiInfAdicional", gxTpr_Cfeemiinfadicional, false);
         AddObjectProperty("CFEEmiNomComercial", gxTpr_Cfeeminomcomercial, false);
         AddObjectProperty("CFEEmiNomSucursal", gxTpr_Cfeeminomsucursal, false);
         AddObjectProperty("CFEEmiRazSocial", gxTpr_Cfeemirazsocial, false);
         AddObjectProperty("CFEEmiTelefone", gxTpr_Cfeemitelefone, false);
         AddObjectProperty("CFEEmiTelefone2", gxTpr_Cfeemitelefone2, false);
         // The only numeric entry in this object. It is added as a short, so it appears as a JSON
         // number rather than as text.
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The SoapElement and XmlElement names must stay equal to the ToJSON key for this field. The
      /// wire name is fixed by these attributes, not by the C# property name.
      /// </summary>
      [SoapElement(ElementName="CFEEmiCidade" )]
      [XmlElement(ElementName="CFEEmiCidade"  )]
      public string gxTpr_Cfeemicidade
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemicidade ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemicidade = value;
            // Every setter in this class stores the value first and then passes the field name,
            // without the gxTpr_ prefix, to SetDirty.
            SetDirty("Cfeemicidade");
         }
      }

      [SoapElement(ElementName="CFEEmiDepartamento" )]
      [XmlElement(ElementName="CFEEmiDepartamento"  )]
      public string gxTpr_Cfeemidepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidepartamento = value;
            SetDirty("Cfeemidepartamento");
         }
      }

      [SoapElement(ElementName="CFEEmiDomFiscal" )]
      [XmlElement(ElementName="CFEEmiDomFiscal"  )]
      public string gxTpr_Cfeemidomfiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidomfiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidomfiscal = value;
            SetDirty("Cfeemidomfiscal");
         }
      }

      [SoapElement(ElementName="CFEEmiEmail" )]
      [XmlElement(ElementName="CFEEmiEmail"  )]
      public string gxTpr_Cfeemiemail
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiemail ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiemail = value;
            SetDirty("Cfeemiemail");
         }
      }

      [SoapElement(ElementName="CFEEmiGiroEmis" )]
      [XmlElement(ElementName="CFEEmiGiroEmis"  )]
      public string gxTpr_Cfeemigiroemis
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemigiroemis ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemigiroemis = value;
            SetDirty("Cfeemigiroemis");
         }
      }

      [SoapElement(ElementName="CFEEmiInfAdicional" )]
      [XmlElement(ElementName="CFEEmiInfAdicional"  )]
      public string gxTpr_Cfeemiinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiinfadicional = value;
            SetDirty("Cfeemiinfadicional");
         }
      }

      [SoapElement(ElementName="CFEEmiNomComercial" )]
      [XmlElement(ElementName="CFEEmiNomComercial"  )]
      public string gxTpr_Cfeeminomcomercial
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomcomercial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomcomercial = value;
            SetDirty("Cfeeminomcomercial");
         }
      }

      [SoapElement(ElementName="CFEEmiNomSucursal" )]
      [XmlElement(ElementName="CFEEmiNomSucursal"  )]
      public string gxTpr_Cfeeminomsucursal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomsucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomsucursal = value;
            SetDirty("Cfeeminomsucursal");
         }
      }

      [SoapElement(ElementName="CFEEmiRazSocial" )]
      [XmlElement(ElementName="CFEEmiRazSocial"  )]
      public string gxTpr_Cfeemirazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemirazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemirazsocial = value;
            SetDirty("Cfeemirazsocial");
         }
      }

      [SoapElement(ElementName="CFEEmiTelefone" )]
      [XmlElement(ElementName="CFEEmiTelefone"  )]
      public string gxTpr_Cfeemitelefone
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone = value;
            SetDirty("Cfeemitelefone");
         }
      }

      [SoapElement(ElementName="CFEEmiTelefone2" )]
      [XmlElement(ElementName="CFEEmiTelefone2"  )]
      public string gxTpr_Cfeemitelefone2
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone2 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone2 = value;
            SetDirty("Cfeemitelefone2");
         }
      }

      /// <summary>
      /// Stored as a short, so it holds -32768..32767. A value such as 40000 needs an explicit cast
      /// and would wrap to -25536.
      /// </summary>
      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      /// <summary>
      /// Kept as a string, so any leading zeros in the value are preserved through XML and JSON.
      /// </summary>
      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all twelve string fields to empty text. The short field is left as it is, which is
      /// zero in a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemicidade = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidepartamento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidomfiscal = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiemail = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemigiroemis = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomcomercial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomsucursal = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemirazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone2 = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares this table. It remains null until the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemicidade ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidepartamento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemidomfiscal ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiemail ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemigiroemis ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemiinfadicional ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomcomercial ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeeminomsucursal ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemirazsocial ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeemitelefone2 ;
      /// <summary>
      /// The only non-string field. Neither constructor nor initialize assigns it, so it relies on
      /// the language default of zero.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor_Cfeempruc ;
      #endregion
   }
}
