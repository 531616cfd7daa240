/*
 * Holds the CAE part of SdtSDTRegistroCAEEntrada: sixteen string fields plus a list of
 * CAERangoSucursalesItem entries, with a DataContract wrapper for REST below. Both constructors
 * set every string to "". The list stays null until gxTpr_Caerangosucursales is first read, and
 * that read builds an empty collection with this object's context. ToJSON skips the list when it
 * is absent, and the REST wrapper skips it when it is absent or empty. Every value is held and
 * passed on as plain text. No field is parsed, checked or compared with another, so CAENroIni and
 * CAENroFin, for example, are never checked against each other.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAEEntrada.CAE")]
   [XmlType(TypeName="SDTRegistroCAEEntrada.CAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAEEntrada_CAE : GxUserType
   {
      /// <summary>
      /// XML deserialization uses this constructor. It blanks all sixteen strings as initialize
      /// does, leaves context unset and leaves the range list null.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caecodcausal = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchautorizacion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchvencimiento = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroautorizacion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenrofin = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroini = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoautotpoemissao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeserie = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipo = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipoespecial = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caevinculacion = "";
      }

      /// <summary>
      /// Sets the context before initialize. The range list later picks up this context when its
      /// getter first creates it.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled in this class, so every lookup returns null.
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
      /// Strings are added through their getters, so they are "" unless a setter stored something
      /// else, including null. The list is added from its field and only when that field is
      /// non-null, so ToJSON does not create it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The JSON keys mix Caexxx and CAEXxx spellings. They are the same strings as the XML and
         // SOAP element names and the DataMember names in the REST wrapper, so the key for a field
         // reads the same in every format.
         AddObjectProperty("Caecodcausal", gxTpr_Caecodcausal, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("Caefchautorizacion", gxTpr_Caefchautorizacion, false);
         AddObjectProperty("Caefchvencimiento", gxTpr_Caefchvencimiento, false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAENroFin", gxTpr_Caenrofin, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAEPadrao", gxTpr_Caepadrao, false);
         AddObjectProperty("Caerangoauto", gxTpr_Caerangoauto, false);
         AddObjectProperty("CAERangoAutoTpoEmissao", gxTpr_Caerangoautotpoemissao, false);
         // A list that exists but has no entries is still written here. The REST wrapper instead
         // omits it when Count is 0.
         if ( gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales != null )
         {
            AddObjectProperty("CAERangoSucursales", gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales, false);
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
      /// <summary>
      /// Each string property below follows one pattern. The getter returns the field, and the
      /// setter stores the value and then calls SetDirty with a name in Caexxx form. No comparison
      /// or validation is made, so any string, including null, is accepted as given.
      /// </summary>
      [SoapElement(ElementName="Caecodcausal" )]
      [XmlElement(ElementName="Caecodcausal"  )]
      public string gxTpr_Caecodcausal
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caecodcausal ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caecodcausal = value;
            SetDirty("Caecodcausal");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="Caefchautorizacion" )]
      [XmlElement(ElementName="Caefchautorizacion"  )]
      public string gxTpr_Caefchautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchautorizacion = value;
            SetDirty("Caefchautorizacion");
         }
      }

      [SoapElement(ElementName="Caefchvencimiento" )]
      [XmlElement(ElementName="Caefchvencimiento"  )]
      public string gxTpr_Caefchvencimiento
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchvencimiento ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchvencimiento = value;
            SetDirty("Caefchvencimiento");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public string gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      /// <summary>
      /// CAENroFin and CAENroIni are independent strings. Nothing here requires one to be filled
      /// when the other is, or orders them.
      /// </summary>
      [SoapElement(ElementName="CAENroFin" )]
      [XmlElement(ElementName="CAENroFin"  )]
      public string gxTpr_Caenrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenrofin = value;
            SetDirty("Caenrofin");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public string gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caepadrao ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      [SoapElement(ElementName="Caerangoauto" )]
      [XmlElement(ElementName="Caerangoauto"  )]
      public string gxTpr_Caerangoauto
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoauto ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoauto = value;
            SetDirty("Caerangoauto");
         }
      }

      [SoapElement(ElementName="CAERangoAutoTpoEmissao" )]
      [XmlElement(ElementName="CAERangoAutoTpoEmissao"  )]
      public string gxTpr_Caerangoautotpoemissao
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoautotpoemissao ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoautotpoemissao = value;
            SetDirty("Caerangoautotpoemissao");
         }
      }

      /// <summary>
      /// The list serializes as a CAERangoSucursales array whose entries are CAERangoSucursalesItem
      /// elements. IsNullable=false means null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CAERangoSucursales" )]
      [XmlArray(ElementName="CAERangoSucursales"  )]
      [XmlArrayItemAttribute(ElementName="CAERangoSucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem> gxTpr_Caerangosucursales
      {
         get {
            if ( gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales == null )
            {
               // The type name passed here is the dotted path of the item type,
               // SDTRegistroCAEEntrada.CAE.CAERangoSucursalesItem. The empty third argument is
               // passed through as given.
               gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales = new GXBaseCollection<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem>( context, "SDTRegistroCAEEntrada.CAE.CAERangoSucursalesItem", "");
            }
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales ;
         }
         // Assigning null clears the list. ToJSON then omits it, and the next getter read creates
         // a fresh empty one.
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales = value;
            SetDirty("Caerangosucursales");
         }
      }

      /// <summary>
      /// Example: a null list gives false, a list with zero entries gives false, and a list with
      /// one entry gives true. The &amp;&amp; makes Count run only after the null check passes, so
      /// a null list never throws here.
      /// </summary>
      public bool ShouldSerializegxTpr_Caerangosucursales_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales != null && gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales.Count>0 ) ;
      }

      /// <summary>
      /// Caerut is kept as text with no format check. Whatever the caller supplies is stored and
      /// serialized unchanged.
      /// </summary>
      [SoapElement(ElementName="Caerut" )]
      [XmlElement(ElementName="Caerut"  )]
      public string gxTpr_Caerut
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerut ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerut = value;
            SetDirty("Caerut");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public string gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipo ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      [SoapElement(ElementName="CAETipoEspecial" )]
      [XmlElement(ElementName="CAETipoEspecial"  )]
      public string gxTpr_Caetipoespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipoespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipoespecial = value;
            SetDirty("Caetipoespecial");
         }
      }

      [SoapElement(ElementName="Caevinculacion" )]
      [XmlElement(ElementName="Caevinculacion"  )]
      public string gxTpr_Caevinculacion
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_Caevinculacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_Caevinculacion = value;
            SetDirty("Caevinculacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings but not the range list. A list that was already built keeps its entries
      /// after this call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caecodcausal = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchautorizacion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchvencimiento = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroautorizacion = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenrofin = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroini = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoautotpoemissao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeserie = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipo = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipoespecial = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_Caevinculacion = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance. It is created lazily by JsonMap and otherwise stays empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caecodcausal ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeespecial ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchautorizacion ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caefchvencimiento ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenormaexoneracion ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroautorizacion ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenrofin ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caenroini ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caepadrao ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoauto ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangoautotpoemissao ;
      /// <summary>
      /// Starts null so that a list that was never used can be told apart from an empty one, both
      /// in ToJSON and in the ShouldSerialize check.
      /// </summary>
      protected GXBaseCollection<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem> gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerangosucursales=null ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caerut ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caeserie ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipo ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caetipoespecial ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_Caevinculacion ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Exposes each SDT property as a DataMember, numbered 0 to 16 in the same order as the SDT's
   /// fields and its ToJSON output. Getters and setters read and write the wrapped sdt directly, so
   /// the wrapper holds no values apart from that object.
   /// </summary>
   [DataContract(Name="SDTRegistroCAEEntrada.CAE" , Namespace="")]
   public class SdtSDTRegistroCAEEntrada_CAE_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAEEntrada_CAE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAEEntrada_CAE_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAEEntrada_CAE_RESTInterface( SdtSDTRegistroCAEEntrada_CAE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Plain string members do not set EmitDefaultValue=false, so they are written even when "".
      /// Only CAERangoSucursales uses that setting.
      /// </summary>
      [DataMember( Name="Caecodcausal", Order=0 )]
      public string gxTpr_Caecodcausal
      {
         get {
            return sdt.gxTpr_Caecodcausal ;
         }

         set {
            // Assigns through the SDT setter, so each member set during deserialization also calls
            // SetDirty on the wrapped object.
            sdt.gxTpr_Caecodcausal = value;
         }
      }

      [DataMember( Name="CAEEspecial", Order=1 )]
      public string gxTpr_Caeespecial
      {
         get {
            return sdt.gxTpr_Caeespecial ;
         }

         set {
            sdt.gxTpr_Caeespecial = value;
         }
      }

      [DataMember( Name="Caefchautorizacion", Order=2 )]
      public string gxTpr_Caefchautorizacion
      {
         get {
            return sdt.gxTpr_Caefchautorizacion ;
         }

         set {
            sdt.gxTpr_Caefchautorizacion = value;
         }
      }

      [DataMember( Name="Caefchvencimiento", Order=3 )]
      public string gxTpr_Caefchvencimiento
      {
         get {
            return sdt.gxTpr_Caefchvencimiento ;
         }

         set {
            sdt.gxTpr_Caefchvencimiento = value;
         }
      }

      [DataMember( Name="CAENormaExoneracion", Order=4 )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return sdt.gxTpr_Caenormaexoneracion ;
         }

         set {
            sdt.gxTpr_Caenormaexoneracion = value;
         }
      }

      [DataMember( Name="Caenroautorizacion", Order=5 )]
      public string gxTpr_Caenroautorizacion
      {
         get {
            return sdt.gxTpr_Caenroautorizacion ;
         }

         set {
            sdt.gxTpr_Caenroautorizacion = value;
         }
      }

      [DataMember( Name="CAENroFin", Order=6 )]
      public string gxTpr_Caenrofin
      {
         get {
            return sdt.gxTpr_Caenrofin ;
         }

         set {
            sdt.gxTpr_Caenrofin = value;
         }
      }

      [DataMember( Name="CAENroIni", Order=7 )]
      public string gxTpr_Caenroini
      {
         get {
            return sdt.gxTpr_Caenroini ;
         }

         set {
            sdt.gxTpr_Caenroini = value;
         }
      }

      [DataMember( Name="CAEPadrao", Order=8 )]
      public string gxTpr_Caepadrao
      {
         get {
            return sdt.gxTpr_Caepadrao ;
         }

         set {
            sdt.gxTpr_Caepadrao = value;
         }
      }

      [DataMember( Name="Caerangoauto", Order=9 )]
      public string gxTpr_Caerangoauto
      {
         get {
            return sdt.gxTpr_Caerangoauto ;
         }

         set {
            sdt.gxTpr_Caerangoauto = value;
         }
      }

      [DataMember( Name="CAERangoAutoTpoEmissao", Order=10 )]
      public string gxTpr_Caerangoautotpoemissao
      {
         get {
            return sdt.gxTpr_Caerangoautotpoemissao ;
         }

         set {
            sdt.gxTpr_Caerangoautotpoemissao = value;
         }
      }

      /// <summary>
      /// Order 11 places the list between CAERangoAutoTpoEmissao and Caerut, the same position it
      /// has in ToJSON.
      /// </summary>
      [DataMember( Name="CAERangoSucursales", Order=11, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_RESTInterface> gxTpr_Caerangosucursales
      {
         get {
            // Returns null for a missing or empty list, so EmitDefaultValue=false drops the
            // member. Otherwise a new generic collection of item wrappers is built from the SDT's
            // list on every read.
            if ( sdt.ShouldSerializegxTpr_Caerangosucursales_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_RESTInterface>(sdt.gxTpr_Caerangosucursales);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Reading sdt.gxTpr_Caerangosucursales creates the list if needed, and that list is
            // then handed to value.LoadCollection. value must not be null. This path never goes
            // through the SDT's list setter, so that setter's SetDirty call does not run.
            value.LoadCollection(sdt.gxTpr_Caerangosucursales);
         }
      }

      [DataMember( Name="Caerut", Order=12 )]
      public string gxTpr_Caerut
      {
         get {
            return sdt.gxTpr_Caerut ;
         }

         set {
            sdt.gxTpr_Caerut = value;
         }
      }

      [DataMember( Name="CAESerie", Order=13 )]
      public string gxTpr_Caeserie
      {
         get {
            return sdt.gxTpr_Caeserie ;
         }

         set {
            sdt.gxTpr_Caeserie = value;
         }
      }

      [DataMember( Name="Caetipo", Order=14 )]
      public string gxTpr_Caetipo
      {
         get {
            return sdt.gxTpr_Caetipo ;
         }

         set {
            sdt.gxTpr_Caetipo = value;
         }
      }

      [DataMember( Name="CAETipoEspecial", Order=15 )]
      public string gxTpr_Caetipoespecial
      {
         get {
            return sdt.gxTpr_Caetipoespecial ;
         }

         set {
            sdt.gxTpr_Caetipoespecial = value;
         }
      }

      [DataMember( Name="Caevinculacion", Order=16 )]
      public string gxTpr_Caevinculacion
      {
         get {
            return sdt.gxTpr_Caevinculacion ;
         }

         set {
            sdt.gxTpr_Caevinculacion = value;
         }
      }

      /// <summary>
      /// A typed view of the base class's Sdt, cast on every read. The members above all go through
      /// it.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE sdt
      {
         get {
            return (SdtSDTRegistroCAEEntrada_CAE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so without this step sdt would be null
      /// when the member setters run. The SDT created here has no context, so a range list it
      /// builds later also gets none.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAEEntrada_CAE() ;
         }
      }
      #endregion
   }
   #endregion
}
