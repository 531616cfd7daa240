/*
 * Holds the fields of an SDTRegistroCAE.CAE element: long, int and short numbers, several strings,
 * two dates and a nested list of SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem entries. Scalar
 * properties share one pattern: the getter returns the backing field, and the setter stores the
 * value and calls SetDirty with the property's name. Each date has two properties: a DateTime one
 * for program code, and a nullable string one for XML and SOAP that maps DateTime.MinValue to
 * null. The list is created on first read, and ToJSON writes it only if it already exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAE.CAE")]
   [XmlType(TypeName="SDTRegistroCAE.CAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAE_CAE : GxUserType
   {
      /// <summary>
      /// Sets every string field to empty so none serializes as null. The two DateTime fields keep
      /// their default, which equals DateTime.MinValue, the same value initialize gives them.
      /// </summary>
      public SdtSDTRegistroCAE_CAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAE_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caeserie = "";
      }

      /// <summary>
      /// Keeps the context so the lazily created list can be built with it, then resets the strings
      /// to empty and the dates to DateTime.MinValue.
      /// </summary>
      public SdtSDTRegistroCAE_CAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shares one static table across all instances and creates it on first use; a key not
      /// present gives null.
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
      /// JSON keys match the XML element names, including their mixed casing, for example
      /// Caecodcausal but CAEEspecial.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caecodcausal", gxTpr_Caecodcausal, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         // Dates go out as text: the authorization value through TToC2 and the expiry through
         // DToC2. This is the same datetime-versus-date split the nullable properties make with
         // GxDatetimeString and GxDateString.
         AddObjectProperty("Caefchautorizacion", DateTimeUtil.TToC2( gxTpr_Caefchautorizacion), false);
         AddObjectProperty("Caefchvencimiento", DateTimeUtil.DToC2( gxTpr_Caefchvencimiento), false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAENroFin", gxTpr_Caenrofin, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAEPadrao", gxTpr_Caepadrao, false);
         AddObjectProperty("Caerangoauto", gxTpr_Caerangoauto, false);
         AddObjectProperty("CAERangoAutoTpoEmissao", gxTpr_Caerangoautotpoemissao, false);
         // Tests the field, not the property, so a list that was never read or assigned is left
         // out rather than created and written empty.
         if ( gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales != null )
         {
            AddObjectProperty("CAERangoSucursales", gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales, false);
         }
         AddObjectProperty("Caerut", gxTpr_Caerut, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         AddObjectProperty("CAETipoEspecial", gxTpr_Caetipoespecial, false);
         AddObjectProperty("Caevinculacion", gxTpr_Caevinculacion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caecodcausal" )]
      [XmlElement(ElementName="Caecodcausal"  )]
      public long gxTpr_Caecodcausal
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caecodcausal ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caecodcausal = value;
            SetDirty("Caecodcausal");
         }
      }

      /// <summary>
      /// The dirty name Caeespecial differs in case from the element name CAEEspecial. The same
      /// mismatch appears on several other properties, so renaming one needs both strings changed.
      /// </summary>
      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      /// <summary>
      /// XML and SOAP see this string form, because the DateTime property is ignored for them. A
      /// field equal to DateTime.MinValue, the unset value from initialize, is written as null; any
      /// other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Caefchautorizacion" )]
      [XmlElement(ElementName="Caefchautorizacion" , IsNullable=true )]
      public string gxTpr_Caefchautorizacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion).value ;
         }
         // Parses incoming text with CToT2 and stores it directly. SetDirty is not called here, so
         // values set through this property are not recorded as changed.
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion = value;
            SetDirty("Caefchautorizacion");
         }
      }

      /// <summary>
      /// Follows the same null-for-MinValue rule as the authorization date, but formats the value
      /// with GxDateString.
      /// </summary>
      [SoapElement(ElementName="Caefchvencimiento" )]
      [XmlElement(ElementName="Caefchvencimiento" , IsNullable=true )]
      public string gxTpr_Caefchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento).value ;
         }
         // Parses with CToD2 and, like the other nullable setter, stores the value without calling
         // SetDirty.
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchvencimiento
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento = value;
            SetDirty("Caefchvencimiento");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      /// <summary>
      /// CAENroFin and CAENroIni are separate int fields; this class applies no ordering or range
      /// rule between them.
      /// </summary>
      [SoapElement(ElementName="CAENroFin" )]
      [XmlElement(ElementName="CAENroFin"  )]
      public int gxTpr_Caenrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caenrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caenrofin = value;
            SetDirty("Caenrofin");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caenroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caepadrao ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      [SoapElement(ElementName="Caerangoauto" )]
      [XmlElement(ElementName="Caerangoauto"  )]
      public string gxTpr_Caerangoauto
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caerangoauto ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caerangoauto = value;
            SetDirty("Caerangoauto");
         }
      }

      [SoapElement(ElementName="CAERangoAutoTpoEmissao" )]
      [XmlElement(ElementName="CAERangoAutoTpoEmissao"  )]
      public short gxTpr_Caerangoautotpoemissao
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caerangoautotpoemissao ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caerangoautotpoemissao = value;
            SetDirty("Caerangoautotpoemissao");
         }
      }

      /// <summary>
      /// Serialized as a CAERangoSucursales wrapper holding one CAERangoSucursalesItem element per
      /// entry. IsNullable=false means no xsi:nil element is emitted for a null entry.
      /// </summary>
      [SoapElement(ElementName="CAERangoSucursales" )]
      [XmlArray(ElementName="CAERangoSucursales"  )]
      [XmlArrayItemAttribute(ElementName="CAERangoSucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem> gxTpr_Caerangosucursales
      {
         // Creates an empty list on first read, so callers can add to it without a null check. The
         // type name passed matches the XmlRoot of the item class. Creating the list does not call
         // SetDirty.
         get {
            if ( gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales == null )
            {
               gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales = new GXBaseCollection<SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem>( context, "SDTRegistroCAE.CAE.CAERangoSucursalesItem", "");
            }
            return gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales ;
         }
         // Null may be assigned; the next read then replaces it with a new empty list.
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales = value;
            SetDirty("Caerangosucursales");
         }
      }

      [SoapElement(ElementName="Caerut" )]
      [XmlElement(ElementName="Caerut"  )]
      public string gxTpr_Caerut
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caerut ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caerut = value;
            SetDirty("Caerut");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public short gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caetipo ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      [SoapElement(ElementName="CAETipoEspecial" )]
      [XmlElement(ElementName="CAETipoEspecial"  )]
      public short gxTpr_Caetipoespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caetipoespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caetipoespecial = value;
            SetDirty("Caetipoespecial");
         }
      }

      [SoapElement(ElementName="Caevinculacion" )]
      [XmlElement(ElementName="Caevinculacion"  )]
      public short gxTpr_Caevinculacion
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_Caevinculacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_Caevinculacion = value;
            SetDirty("Caevinculacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Numeric fields and the list are not touched here. The numbers keep their current values,
      /// which are zero on a new object, and the list stays null until it is first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAE_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion = DateTime.MinValue;
         gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTRegistroCAE_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAE_CAE_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTRegistroCAE_CAE_Caecodcausal ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caeespecial ;
      protected DateTime gxTv_SdtSDTRegistroCAE_CAE_Caefchautorizacion ;
      protected DateTime gxTv_SdtSDTRegistroCAE_CAE_Caefchvencimiento ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caenormaexoneracion ;
      protected long gxTv_SdtSDTRegistroCAE_CAE_Caenroautorizacion ;
      protected int gxTv_SdtSDTRegistroCAE_CAE_Caenrofin ;
      protected int gxTv_SdtSDTRegistroCAE_CAE_Caenroini ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caepadrao ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caerangoauto ;
      protected short gxTv_SdtSDTRegistroCAE_CAE_Caerangoautotpoemissao ;
      /// <summary>
      /// Starts null. The getter relies on that to create the list lazily, and ToJSON relies on it
      /// to decide whether to write the list.
      /// </summary>
      protected GXBaseCollection<SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem> gxTv_SdtSDTRegistroCAE_CAE_Caerangosucursales=null ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caerut ;
      protected string gxTv_SdtSDTRegistroCAE_CAE_Caeserie ;
      protected short gxTv_SdtSDTRegistroCAE_CAE_Caetipo ;
      protected short gxTv_SdtSDTRegistroCAE_CAE_Caetipoespecial ;
      protected short gxTv_SdtSDTRegistroCAE_CAE_Caevinculacion ;
      #endregion
   }
}
