/*
 * Holds one DescuentosRecargosItem record as seven fields: a code, a gloss, a billing indicator, a
 * sequence number, a movement type, a type and a decimal amount. Each field is reached through a
 * gxTpr_ property whose setter stores the value and then passes the field's name to SetDirty. The
 * XmlElement and SoapElement attributes drive XML and SOAP serialization of those properties, and
 * ToJSON adds the same properties to the JSON object by element name. Both constructors leave the
 * two strings empty and every number at zero, so a fresh instance serializes as "" and 0 rather
 * than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names contain dots and use an empty namespace, so the serialized elements
   /// are unqualified; renaming them changes the element names every reader of the XML sees.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.DescuentosRecargosItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.DescuentosRecargosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem : GxUserType
   {
      /// <summary>
      /// This constructor does not assign context and does not call initialize. It empties the two
      /// strings itself, which gives the same field state as the context constructor, so the two
      /// must change together when a string field is added.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgglosa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipmovimiento = "";
      }

      /// <summary>
      /// Stores the context first, then calls initialize to empty the strings; the numeric fields
      /// keep the language default of zero because initialize never touches them.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. Nothing in this class adds entries, so
      /// the cast lookup yields null for every key. A null key makes the Hashtable indexer throw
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

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the seven properties in alphabetical element order under their XML element names.
      /// includeState is not read, so both overloads give the same output. The decimal amount is
      /// passed through unrounded.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntDscRcgCodigo", gxTpr_Entdscrcgcodigo, false);
         AddObjectProperty("EntDscRcgGlosa", gxTpr_Entdscrcgglosa, false);
         AddObjectProperty("EntDscRcgIndFacturacion", gxTpr_Entdscrcgindfacturacion, false);
         AddObjectProperty("EntDscRcgSecuencial", gxTpr_Entdscrcgsecuencial, false);
         AddObjectProperty("EntDscRcgTipMovimiento", gxTpr_Entdscrcgtipmovimiento, false);
         AddObjectProperty("EntDscRcgTipo", gxTpr_Entdscrcgtipo, false);
         AddObjectProperty("EntDscRcgValor", gxTpr_Entdscrcgvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows the same pattern: assign the backing field, then call
      /// SetDirty. The name passed to SetDirty is the lower-case field suffix, "Entdscrcgcodigo",
      /// not the element name "EntDscRcgCodigo".
      /// </summary>
      [SoapElement(ElementName="EntDscRcgCodigo" )]
      [XmlElement(ElementName="EntDscRcgCodigo"  )]
      public short gxTpr_Entdscrcgcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgcodigo = value;
            SetDirty("Entdscrcgcodigo");
         }
      }

      [SoapElement(ElementName="EntDscRcgGlosa" )]
      [XmlElement(ElementName="EntDscRcgGlosa"  )]
      public string gxTpr_Entdscrcgglosa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgglosa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgglosa = value;
            SetDirty("Entdscrcgglosa");
         }
      }

      /// <summary>
      /// The indicator is held as a short, so only -32768 to 32767 fit. A wider source value must
      /// be narrowed by the caller before assignment.
      /// </summary>
      [SoapElement(ElementName="EntDscRcgIndFacturacion" )]
      [XmlElement(ElementName="EntDscRcgIndFacturacion"  )]
      public short gxTpr_Entdscrcgindfacturacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgindfacturacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgindfacturacion = value;
            SetDirty("Entdscrcgindfacturacion");
         }
      }

      [SoapElement(ElementName="EntDscRcgSecuencial" )]
      [XmlElement(ElementName="EntDscRcgSecuencial"  )]
      public short gxTpr_Entdscrcgsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgsecuencial = value;
            SetDirty("Entdscrcgsecuencial");
         }
      }

      [SoapElement(ElementName="EntDscRcgTipMovimiento" )]
      [XmlElement(ElementName="EntDscRcgTipMovimiento"  )]
      public string gxTpr_Entdscrcgtipmovimiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipmovimiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipmovimiento = value;
            SetDirty("Entdscrcgtipmovimiento");
         }
      }

      [SoapElement(ElementName="EntDscRcgTipo" )]
      [XmlElement(ElementName="EntDscRcgTipo"  )]
      public short gxTpr_Entdscrcgtipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipo = value;
            SetDirty("Entdscrcgtipo");
         }
      }

      /// <summary>
      /// A decimal keeps the scale it was given, so 12.50 stays 12.50, trailing zero included, in
      /// both the XML and JSON output, because nothing here rounds or rescales it.
      /// </summary>
      [SoapElement(ElementName="EntDscRcgValor" )]
      [XmlElement(ElementName="EntDscRcgValor"  )]
      public decimal gxTpr_Entdscrcgvalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgvalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgvalor = value;
            SetDirty("Entdscrcgvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings to empty. The codes, indicator, sequence and amount are left
      /// as they are, so calling this on a used instance does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgglosa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipmovimiento = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because the table is static, one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The numeric fields have no explicit initializer and start at zero. Zero is therefore
      /// indistinguishable from "never set" once serialized.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgcodigo ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgglosa ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgindfacturacion ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgsecuencial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipmovimiento ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgtipo ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem_Entdscrcgvalor ;
      #endregion
   }
}
