/*
 * Holds six string values under the XML name SDTEntradaEnvioCFE.CFEItem.Mandante and exposes them
 * as XML/SOAP elements, as a JSON object and, through the RESTInterface wrapper, as a
 * DataContract. All writes through properties go to one backing field each and then call SetDirty
 * with that field's name. The wrapper holds no copy of the values; every accessor forwards to the
 * wrapped instance. Both constructors start every field at "", so getters on a new object return
 * empty strings until something is assigned.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root and type names plus an empty namespace define the XML shape; changing them changes what
   /// is read and written.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Mandante")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Mandante" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Mandante : GxUserType
   {
      /// <summary>
      /// Public parameterless constructor for XmlSerializer and for checkSdt; sets all six fields
      /// to "" and leaves context unset, so new fields must be added here as well as in initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndcodpais = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndencriptar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndnrodocumento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndrazsocial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdoc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = "";
      }

      /// <summary>
      /// Records the context before clearing the six fields through initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first call; with no entries ever added, a lookup of any
      /// key gives null.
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
      /// Writes all six values in a fixed order under the same spellings used for the XmlElement
      /// and DataMember names; a field missing here is left out of JSON.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("MndCodPais", gxTpr_Mndcodpais, false);
         AddObjectProperty("MndEncriptar", gxTpr_Mndencriptar, false);
         AddObjectProperty("MndNroDocumento", gxTpr_Mndnrodocumento, false);
         AddObjectProperty("MndRazSocial", gxTpr_Mndrazsocial, false);
         AddObjectProperty("MndTipDoc", gxTpr_Mndtipdoc, false);
         AddObjectProperty("MndTipDocDsc", gxTpr_Mndtipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Getter returns the stored string; setter stores the value unchanged, null included, then
      /// calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="MndCodPais" )]
      [XmlElement(ElementName="MndCodPais"  )]
      public string gxTpr_Mndcodpais
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndcodpais ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndcodpais = value;
            SetDirty("Mndcodpais");
         }
      }

      /// <summary>
      /// Plain string like the others: whatever text is assigned is kept, and nothing here
      /// interprets it.
      /// </summary>
      [SoapElement(ElementName="MndEncriptar" )]
      [XmlElement(ElementName="MndEncriptar"  )]
      public string gxTpr_Mndencriptar
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndencriptar ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndencriptar = value;
            SetDirty("Mndencriptar");
         }
      }

      /// <summary>
      /// Stored as text, so leading zeros survive: "0123" is kept as "0123", not turned into 123.
      /// </summary>
      [SoapElement(ElementName="MndNroDocumento" )]
      [XmlElement(ElementName="MndNroDocumento"  )]
      public string gxTpr_Mndnrodocumento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndnrodocumento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndnrodocumento = value;
            SetDirty("Mndnrodocumento");
         }
      }

      [SoapElement(ElementName="MndRazSocial" )]
      [XmlElement(ElementName="MndRazSocial"  )]
      public string gxTpr_Mndrazsocial
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndrazsocial ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndrazsocial = value;
            SetDirty("Mndrazsocial");
         }
      }

      /// <summary>
      /// Same pattern; no check ties this value to the description field below, so the two can be
      /// set independently.
      /// </summary>
      [SoapElement(ElementName="MndTipDoc" )]
      [XmlElement(ElementName="MndTipDoc"  )]
      public string gxTpr_Mndtipdoc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdoc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdoc = value;
            SetDirty("Mndtipdoc");
         }
      }

      [SoapElement(ElementName="MndTipDocDsc" )]
      [XmlElement(ElementName="MndTipDocDsc"  )]
      public string gxTpr_Mndtipdocdsc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = value;
            SetDirty("Mndtipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the backing fields directly, so this reset is not reported through SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndcodpais = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndencriptar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndnrodocumento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndrazsocial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdoc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances of this class, created by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields; a subclass writing them directly skips SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndcodpais ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndencriptar ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndnrodocumento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndrazsocial ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdoc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante_Mndtipdocdsc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract name and empty namespace match the XML names above.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Mandante" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Mandante_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Mandante>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes psdt to the base; sdt reads it back through the base Sdt.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Mandante psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Orders 0 to 5 set the DataContract member sequence. Accessors delegate to the wrapped
      /// object, so sets here also run its SetDirty.
      /// </summary>
      [DataMember( Name="MndCodPais", Order=0 )]
      public string gxTpr_Mndcodpais
      {
         get {
            return sdt.gxTpr_Mndcodpais ;
         }

         set {
            sdt.gxTpr_Mndcodpais = value;
         }
      }

      [DataMember( Name="MndEncriptar", Order=1 )]
      public string gxTpr_Mndencriptar
      {
         get {
            return sdt.gxTpr_Mndencriptar ;
         }

         set {
            sdt.gxTpr_Mndencriptar = value;
         }
      }

      [DataMember( Name="MndNroDocumento", Order=2 )]
      public string gxTpr_Mndnrodocumento
      {
         get {
            return sdt.gxTpr_Mndnrodocumento ;
         }

         set {
            sdt.gxTpr_Mndnrodocumento = value;
         }
      }

      [DataMember( Name="MndRazSocial", Order=3 )]
      public string gxTpr_Mndrazsocial
      {
         get {
            return sdt.gxTpr_Mndrazsocial ;
         }

         set {
            sdt.gxTpr_Mndrazsocial = value;
         }
      }

      [DataMember( Name="MndTipDoc", Order=4 )]
      public string gxTpr_Mndtipdoc
      {
         get {
            return sdt.gxTpr_Mndtipdoc ;
         }

         set {
            sdt.gxTpr_Mndtipdoc = value;
         }
      }

      [DataMember( Name="MndTipDocDsc", Order=5 )]
      public string gxTpr_Mndtipdocdsc
      {
         get {
            return sdt.gxTpr_Mndtipdocdsc ;
         }

         set {
            sdt.gxTpr_Mndtipdocdsc = value;
         }
      }

      /// <summary>
      /// The cast from the base Sdt throws InvalidCastException if Sdt holds a different type.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Mandante)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so the base never receives an item; this
      /// creates an empty one first, so the forwarding setters do not hit a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Mandante() ;
         }
      }
      #endregion
   }
   #endregion
}
