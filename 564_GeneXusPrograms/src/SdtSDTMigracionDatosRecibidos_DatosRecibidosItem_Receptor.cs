/*
 * Holds one record of nine strings, an int and a short, each exposed through a property used by
 * XML/SOAP serialization and by the JSON writer. Serializers create the object with the
 * parameterless constructor and fill it through the setters. Each setter stores the value and then
 * passes the lowercase field name to SetDirty. ToJSON reads all eleven properties back in a fixed
 * order under the same names as the XML elements. A lookup table shared by all instances backs
 * JsonMap.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML uses these dotted names with an empty namespace; the element names on each property must
   /// stay in step with the JSON names written by ToJSON, since both use the same text.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Receptor")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor, which sets only the nine strings to empty text.
      /// EntRcpCodPostal and EntRcpTipDocumento start at 0 by language default, not through any
      /// assignment here.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpciudad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdepartamento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdireccion = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdirpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdstentrega = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcprazsocial = "";
      }

      /// <summary>
      /// Stores context and then runs initialize, which repeats the same nine string assignments.
      /// The int and the short remain 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the class-wide table and returns its entry for value. No code here adds
      /// entries, and a Hashtable lookup of a missing key yields null, so the result is null for
      /// any name.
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
      /// Adds eleven entries in alphabetical order ignoring case, which is why EntRcpDireccion
      /// comes before EntRcpDirPais. Values come through the properties, so a fresh instance emits
      /// nine empty strings and 0 for EntRcpCodPostal and EntRcpTipDocumento.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntRcpCiudad", gxTpr_Entrcpciudad, false);
         AddObjectProperty("EntRcpCodPais", gxTpr_Entrcpcodpais, false);
         AddObjectProperty("EntRcpCodPostal", gxTpr_Entrcpcodpostal, false);
         AddObjectProperty("EntRcpDepartamento", gxTpr_Entrcpdepartamento, false);
         AddObjectProperty("EntRcpDireccion", gxTpr_Entrcpdireccion, false);
         AddObjectProperty("EntRcpDirPais", gxTpr_Entrcpdirpais, false);
         AddObjectProperty("EntRcpDstEntrega", gxTpr_Entrcpdstentrega, false);
         AddObjectProperty("EntRcpInfAdicional", gxTpr_Entrcpinfadicional, false);
         AddObjectProperty("EntRcpNroDocumento", gxTpr_Entrcpnrodocumento, false);
         AddObjectProperty("EntRcpRazSocial", gxTpr_Entrcprazsocial, false);
         AddObjectProperty("EntRcpTipDocumento", gxTpr_Entrcptipdocumento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every setter in this type stores what it is given, null included, and then calls SetDirty
      /// with the lowercase field name. After a serializer assigns null, ToJSON passes null, not
      /// the empty text the constructors start with.
      /// </summary>
      [SoapElement(ElementName="EntRcpCiudad" )]
      [XmlElement(ElementName="EntRcpCiudad"  )]
      public string gxTpr_Entrcpciudad
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpciudad ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpciudad = value;
            SetDirty("Entrcpciudad");
         }
      }

      [SoapElement(ElementName="EntRcpCodPais" )]
      [XmlElement(ElementName="EntRcpCodPais"  )]
      public string gxTpr_Entrcpcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpais = value;
            SetDirty("Entrcpcodpais");
         }
      }

      /// <summary>
      /// Kept as an int, so text read from XML such as 01100 becomes 1100 and its leading zero is
      /// gone. Nothing in this class resets it; it stays 0 only on a new instance.
      /// </summary>
      [SoapElement(ElementName="EntRcpCodPostal" )]
      [XmlElement(ElementName="EntRcpCodPostal"  )]
      public int gxTpr_Entrcpcodpostal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpostal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpostal = value;
            SetDirty("Entrcpcodpostal");
         }
      }

      [SoapElement(ElementName="EntRcpDepartamento" )]
      [XmlElement(ElementName="EntRcpDepartamento"  )]
      public string gxTpr_Entrcpdepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdepartamento = value;
            SetDirty("Entrcpdepartamento");
         }
      }

      [SoapElement(ElementName="EntRcpDireccion" )]
      [XmlElement(ElementName="EntRcpDireccion"  )]
      public string gxTpr_Entrcpdireccion
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdireccion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdireccion = value;
            SetDirty("Entrcpdireccion");
         }
      }

      /// <summary>
      /// Stored apart from EntRcpCodPais under its own SetDirty name; assigning one never changes
      /// the other.
      /// </summary>
      [SoapElement(ElementName="EntRcpDirPais" )]
      [XmlElement(ElementName="EntRcpDirPais"  )]
      public string gxTpr_Entrcpdirpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdirpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdirpais = value;
            SetDirty("Entrcpdirpais");
         }
      }

      [SoapElement(ElementName="EntRcpDstEntrega" )]
      [XmlElement(ElementName="EntRcpDstEntrega"  )]
      public string gxTpr_Entrcpdstentrega
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdstentrega ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdstentrega = value;
            SetDirty("Entrcpdstentrega");
         }
      }

      [SoapElement(ElementName="EntRcpInfAdicional" )]
      [XmlElement(ElementName="EntRcpInfAdicional"  )]
      public string gxTpr_Entrcpinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpinfadicional = value;
            SetDirty("Entrcpinfadicional");
         }
      }

      /// <summary>
      /// Free text, while the matching EntRcpTipDocumento is a short, so the two are validated by
      /// different rules: any string here, only -32768 to 32767 there.
      /// </summary>
      [SoapElement(ElementName="EntRcpNroDocumento" )]
      [XmlElement(ElementName="EntRcpNroDocumento"  )]
      public string gxTpr_Entrcpnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpnrodocumento = value;
            SetDirty("Entrcpnrodocumento");
         }
      }

      [SoapElement(ElementName="EntRcpRazSocial" )]
      [XmlElement(ElementName="EntRcpRazSocial"  )]
      public string gxTpr_Entrcprazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcprazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcprazsocial = value;
            SetDirty("Entrcprazsocial");
         }
      }

      /// <summary>
      /// Not touched by either constructor or initialize beyond its 0 default. A value assigned
      /// here survives a later call to initialize.
      /// </summary>
      [SoapElement(ElementName="EntRcpTipDocumento" )]
      [XmlElement(ElementName="EntRcpTipDocumento"  )]
      public short gxTpr_Entrcptipdocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcptipdocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcptipdocumento = value;
            SetDirty("Entrcptipdocumento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the nine strings and calls no SetDirty. EntRcpCodPostal and EntRcpTipDocumento are
      /// left alone, so after setting 11000 and 2 and calling this, they still read 11000 and 2.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpciudad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdepartamento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdireccion = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdirpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdstentrega = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcprazsocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one table, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields: subclasses may write them directly, which skips the SetDirty
      /// call the properties make.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpciudad ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpais ;
      protected int gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpcodpostal ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdepartamento ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdireccion ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdirpais ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpdstentrega ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpinfadicional ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcpnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcprazsocial ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor_Entrcptipdocumento ;
      #endregion
   }
}
