/*
 * Holds one record of a bool, three strings and a short, exposed through properties used by
 * XML/SOAP serialization and by the JSON writer. The parameterless constructor serves serializers,
 * which then assign through the setters. Each setter passes the field name to SetDirty after
 * storing the value. ToJSON emits the five properties under names that, unlike the other item
 * types here, begin with uppercase ENT. JsonMap uses a lookup table shared by all instances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Element and type names are fixed here and in each property's attributes, so renaming members
   /// in C# does not change the XML shape.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Propietario")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Propietario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario : GxUserType
   {
      /// <summary>
      /// Only the strings are changed from null to empty text; the bool starts false and the short
      /// starts at 0 by language default.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmnumdoc = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmrznsoc = "";
      }

      /// <summary>
      /// Stores context and then runs initialize. The fields end as in the parameterless form:
      /// empty strings, false and 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the class-wide table on first call and returns its entry for value. Since nothing
      /// here adds entries, a Hashtable lookup returns null for every key.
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
      /// The keys keep the uppercase ENT prefix and match the XmlElement names exactly. A fresh
      /// instance emits false, three empty strings and 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ENTMrcTerceiros", gxTpr_Entmrcterceiros, false);
         AddObjectProperty("ENTPrmCodPais", gxTpr_Entprmcodpais, false);
         AddObjectProperty("ENTPrmNumDoc", gxTpr_Entprmnumdoc, false);
         AddObjectProperty("ENTPrmRznSoc", gxTpr_Entprmrznsoc, false);
         AddObjectProperty("ENTPrmTipDoc", gxTpr_Entprmtipdoc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer writes a bool as true or false. Reading accepts those words or 1 and 0, and
      /// any other text fails deserialization rather than defaulting to false.
      /// </summary>
      [SoapElement(ElementName="ENTMrcTerceiros" )]
      [XmlElement(ElementName="ENTMrcTerceiros"  )]
      public bool gxTpr_Entmrcterceiros
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entmrcterceiros ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entmrcterceiros = value;
            SetDirty("Entmrcterceiros");
         }
      }

      /// <summary>
      /// Each setter stores the value unchanged, null included, and then calls SetDirty with the
      /// lowercase field name.
      /// </summary>
      [SoapElement(ElementName="ENTPrmCodPais" )]
      [XmlElement(ElementName="ENTPrmCodPais"  )]
      public string gxTpr_Entprmcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmcodpais = value;
            SetDirty("Entprmcodpais");
         }
      }

      [SoapElement(ElementName="ENTPrmNumDoc" )]
      [XmlElement(ElementName="ENTPrmNumDoc"  )]
      public string gxTpr_Entprmnumdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmnumdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmnumdoc = value;
            SetDirty("Entprmnumdoc");
         }
      }

      [SoapElement(ElementName="ENTPrmRznSoc" )]
      [XmlElement(ElementName="ENTPrmRznSoc"  )]
      public string gxTpr_Entprmrznsoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmrznsoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmrznsoc = value;
            SetDirty("Entprmrznsoc");
         }
      }

      /// <summary>
      /// A short, so it holds -32768 to 32767, while EntPrmNumDoc beside it is free text.
      /// </summary>
      [SoapElement(ElementName="ENTPrmTipDoc" )]
      [XmlElement(ElementName="ENTPrmTipDoc"  )]
      public short gxTpr_Entprmtipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmtipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmtipdoc = value;
            SetDirty("Entprmtipdoc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the three strings to empty text without calling SetDirty. The bool and the short
      /// keep their current values, so true stays true.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmnumdoc = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmrznsoc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static: one table for all instances, created by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entmrcterceiros ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmcodpais ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmnumdoc ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmrznsoc ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario_Entprmtipdoc ;
      #endregion
   }
}
