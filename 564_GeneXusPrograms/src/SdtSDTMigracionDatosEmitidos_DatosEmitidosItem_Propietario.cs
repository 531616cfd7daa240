/*
 * Holds the owner block of an emitted item: a flag, a country code, a document number, a name
 * field, a short document type and its description text. Each public property wraps one protected
 * field, and every setter passes the member's name to SetDirty from GxUserType. The same members
 * go to XML and SOAP through their attributes and to JSON through ToJSON, always under
 * CFE-prefixed names. The two constructors differ only in whether a context is stored, and both
 * leave the four strings empty rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This dotted name, with no namespace, replaces the C# class name as the XML element and type
   /// name.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Propietario")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Propietario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario : GxUserType
   {
      /// <summary>
      /// The serializer uses this constructor. It sets the four strings to empty, while the bool
      /// stays false and the short stays zero by default.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmnumdoc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmrznsoc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdocdsc = "";
      }

      /// <summary>
      /// The context is assigned before initialize runs, and initialize gives the strings the same
      /// empty values as the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is created lazily and is never filled in this class, so any key yields null.
      /// Because it is static, every instance shares the same table.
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
         // The parameterless overload delegates with true, so callers get the same output either
         // way.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The flag is written first, then the five remaining members in alphabetical order of
         // their JSON names, each with false as the third argument.
         AddObjectProperty("CFEMrcTerceiros", gxTpr_Cfemrcterceiros, false);
         AddObjectProperty("CFEPrmCodPais", gxTpr_Cfeprmcodpais, false);
         AddObjectProperty("CFEPrmNumDoc", gxTpr_Cfeprmnumdoc, false);
         AddObjectProperty("CFEPrmRznSoc", gxTpr_Cfeprmrznsoc, false);
         AddObjectProperty("CFEPrmTipDoc", gxTpr_Cfeprmtipdoc, false);
         AddObjectProperty("CFEPrmTipDocDsc", gxTpr_Cfeprmtipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A new object reports false here until a setter runs, because the bool field is never
      /// assigned in either constructor.
      /// </summary>
      [SoapElement(ElementName="CFEMrcTerceiros" )]
      [XmlElement(ElementName="CFEMrcTerceiros"  )]
      public bool gxTpr_Cfemrcterceiros
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfemrcterceiros ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfemrcterceiros = value;
            SetDirty("Cfemrcterceiros");
         }
      }

      /// <summary>
      /// The country code is free text with no length or format check, and it starts as an empty
      /// string.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodPais" )]
      [XmlElement(ElementName="CFEPrmCodPais"  )]
      public string gxTpr_Cfeprmcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmcodpais = value;
            SetDirty("Cfeprmcodpais");
         }
      }

      [SoapElement(ElementName="CFEPrmNumDoc" )]
      [XmlElement(ElementName="CFEPrmNumDoc"  )]
      public string gxTpr_Cfeprmnumdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmnumdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmnumdoc = value;
            SetDirty("Cfeprmnumdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmRznSoc" )]
      [XmlElement(ElementName="CFEPrmRznSoc"  )]
      public string gxTpr_Cfeprmrznsoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmrznsoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmrznsoc = value;
            SetDirty("Cfeprmrznsoc");
         }
      }

      /// <summary>
      /// The numeric document type and its text description below are separate fields. Setting one
      /// does not update the other, and ToJSON writes both as they stand.
      /// </summary>
      [SoapElement(ElementName="CFEPrmTipDoc" )]
      [XmlElement(ElementName="CFEPrmTipDoc"  )]
      public short gxTpr_Cfeprmtipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdoc = value;
            SetDirty("Cfeprmtipdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmTipDocDsc" )]
      [XmlElement(ElementName="CFEPrmTipDocDsc"  )]
      public string gxTpr_Cfeprmtipdocdsc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdocdsc = value;
            SetDirty("Cfeprmtipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the four strings are reset. The flag and the document type keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmnumdoc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmrznsoc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance, so creating it once serves the whole class.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfemrcterceiros ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmcodpais ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmnumdoc ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmrznsoc ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdoc ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario_Cfeprmtipdocdsc ;
      #endregion
   }
}
