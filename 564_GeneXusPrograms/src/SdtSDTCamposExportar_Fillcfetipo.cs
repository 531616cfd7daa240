/*
 * Holds seventeen boolean flags as one serializable user type, each reached through a gxTpr_
 * property that shares a single upper-case element name between XmlSerializer, SOAP and the JSON
 * key written by ToJSON. Every setter writes its protected backing field and then passes a
 * mixed-case property name to the inherited SetDirty. ToJSON walks all seventeen properties in a
 * fixed order and hands each value to the inherited AddObjectProperty. JsonMap answers key lookups
 * from one static table that every instance shares. Only the context constructor stores a context
 * and runs initialize, which does no work here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name carry a dot and an empty namespace, so the XML contract depends on
   /// these literal strings. XmlSerializerFormat makes a WCF service use XmlSerializer, and not
   /// DataContractSerializer, for this type.
   /// </summary>
   [XmlRoot(ElementName="SDTCamposExportar.Fillcfetipo")]
   [XmlType(TypeName="SDTCamposExportar.Fillcfetipo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCamposExportar_Fillcfetipo : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one leaves the inherited
      /// context unset and never calls initialize, so a deserialized instance has no context until
      /// something else assigns one.
      /// </summary>
      public SdtSDTCamposExportar_Fillcfetipo( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before calling initialize, so anything initialize might later read from
      /// the context is already in place. All seventeen flags start false, the C# default for bool.
      /// </summary>
      public SdtSDTCamposExportar_Fillcfetipo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use and then indexes it with the given key. The table
      /// starts empty and nothing here adds entries, so any key it lacks yields null, and the cast
      /// to string keeps that null. A null key makes the Hashtable indexer throw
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
      /// Forwards to the overload with includeState true, so both entry points write the same
      /// output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Does not read includeState. It writes every flag on every call, whether or not it was ever
      /// set. The calls run alphabetically by key, which sets the order in which AddObjectProperty
      /// receives them. For example, after eticket is set to true, the eleventh call passes true
      /// under FILTRO_TPCOMPROVANTE_ETICKET_TELA.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", gxTpr_Filtro_tpcomprovante_contingencia_nc_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", gxTpr_Filtro_tpcomprovante_contingencia_nd_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", gxTpr_Filtro_tpcomprovante_contingencia_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", gxTpr_Filtro_tpcomprovante_cuentaajena_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EBOLETA_TELA", gxTpr_Filtro_tpcomprovante_eboleta_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EFACTURA_TELA", gxTpr_Filtro_tpcomprovante_efactura_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EREMITO_TELA", gxTpr_Filtro_tpcomprovante_eremito_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", gxTpr_Filtro_tpcomprovante_eresguardo_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_ETICKET_TELA", gxTpr_Filtro_tpcomprovante_eticket_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", gxTpr_Filtro_tpcomprovante_exportacion_nc_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", gxTpr_Filtro_tpcomprovante_exportacion_nd_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", gxTpr_Filtro_tpcomprovante_exportacion_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", gxTpr_Filtro_tpcomprovante_normal_nc_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", gxTpr_Filtro_tpcomprovante_normal_nd_tela, false);
         AddObjectProperty("FILTRO_TPCOMPROVANTE_NORMAL_TELA", gxTpr_Filtro_tpcomprovante_normal_tela, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter returns the backing field as it is. The setter assigns it first and calls
      /// SetDirty second, so the stored value is already in place when SetDirty runs.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_contingencia_nc_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nc_tela ;
         }
         // Has no equality check, so assigning the current value again still calls SetDirty.
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nc_tela = value;
            SetDirty("Filtro_tpcomprovante_contingencia_nc_tela");
         }
      }

      /// <summary>
      /// The SetDirty key uses the mixed-case name Filtro_tpcomprovante_contingencia_nd_tela, not
      /// the upper-case element name. Renaming one does not rename the other.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_contingencia_nd_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nd_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nd_tela = value;
            SetDirty("Filtro_tpcomprovante_contingencia_nd_tela");
         }
      }

      /// <summary>
      /// Reads false until assigned, because the backing field is a plain bool with no initializer.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_contingencia_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_tela = value;
            SetDirty("Filtro_tpcomprovante_contingencia_tela");
         }
      }

      /// <summary>
      /// XmlElement and SoapElement give the same name here, and ToJSON uses that name too, so a
      /// rename must touch all three places.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nc_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nc_tela = value;
            SetDirty("Filtro_tpcomprovante_cuentaajena_nc_tela");
         }
      }

      /// <summary>
      /// Follows the same pattern as the properties above: assign the field, then pass
      /// Filtro_tpcomprovante_cuentaajena_nd_tela to SetDirty.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nd_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nd_tela = value;
            SetDirty("Filtro_tpcomprovante_cuentaajena_nd_tela");
         }
      }

      /// <summary>
      /// Is sixth in the order ToJSON writes the flags.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_cuentaajena_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_tela = value;
            SetDirty("Filtro_tpcomprovante_cuentaajena_tela");
         }
      }

      /// <summary>
      /// Both accessors reach the protected field directly, so a derived type can change the value
      /// without going through SetDirty.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EBOLETA_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EBOLETA_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_eboleta_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eboleta_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eboleta_tela = value;
            SetDirty("Filtro_tpcomprovante_eboleta_tela");
         }
      }

      /// <summary>
      /// Setting true stores true and calls SetDirty with Filtro_tpcomprovante_efactura_tela.
      /// ToJSON then writes true under FILTRO_TPCOMPROVANTE_EFACTURA_TELA.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EFACTURA_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EFACTURA_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_efactura_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_efactura_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_efactura_tela = value;
            SetDirty("Filtro_tpcomprovante_efactura_tela");
         }
      }

      /// <summary>
      /// Has no validation: any bool is accepted and kept unchanged.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EREMITO_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EREMITO_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_eremito_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eremito_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eremito_tela = value;
            SetDirty("Filtro_tpcomprovante_eremito_tela");
         }
      }

      /// <summary>
      /// Is tenth in the order ToJSON writes the flags, just before the eticket flag.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_eresguardo_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eresguardo_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eresguardo_tela = value;
            SetDirty("Filtro_tpcomprovante_eresguardo_tela");
         }
      }

      /// <summary>
      /// Is eleventh in the ToJSON order. The setter is the only shown path that calls SetDirty for
      /// it.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_ETICKET_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_ETICKET_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_eticket_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eticket_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eticket_tela = value;
            SetDirty("Filtro_tpcomprovante_eticket_tela");
         }
      }

      /// <summary>
      /// Like every flag in this type, it is serialized as a separate XML element, never as an
      /// attribute.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_exportacion_nc_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nc_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nc_tela = value;
            SetDirty("Filtro_tpcomprovante_exportacion_nc_tela");
         }
      }

      /// <summary>
      /// The SetDirty key is Filtro_tpcomprovante_exportacion_nd_tela, the element name with its
      /// letters lowered except the first.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_exportacion_nd_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nd_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nd_tela = value;
            SetDirty("Filtro_tpcomprovante_exportacion_nd_tela");
         }
      }

      /// <summary>
      /// Is fourteenth in the ToJSON order, after the nc and nd exportacion flags.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_EXPORTACION_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_exportacion_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_tela = value;
            SetDirty("Filtro_tpcomprovante_exportacion_tela");
         }
      }

      /// <summary>
      /// A new instance reads false here unless deserialization or the setter supplies a value.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_normal_nc_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nc_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nc_tela = value;
            SetDirty("Filtro_tpcomprovante_normal_nc_tela");
         }
      }

      /// <summary>
      /// Is sixteenth in the ToJSON order. Its getter never calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_normal_nd_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nd_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nd_tela = value;
            SetDirty("Filtro_tpcomprovante_normal_nd_tela");
         }
      }

      /// <summary>
      /// Is the last flag written by ToJSON. Renaming its element means changing the XmlElement,
      /// SoapElement and ToJSON key strings together.
      /// </summary>
      [SoapElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_TELA" )]
      [XmlElement(ElementName="FILTRO_TPCOMPROVANTE_NORMAL_TELA"  )]
      public bool gxTpr_Filtro_tpcomprovante_normal_tela
      {
         get {
            return gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_tela ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_tela = value;
            SetDirty("Filtro_tpcomprovante_normal_tela");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the context constructor calls this method, and it returns at once, so the flags keep
      /// their false defaults.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The table is static, so every instance shares one table, and it is created lazily inside
      /// JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The seventeen backing fields are protected and have no initializer, so each starts false.
      /// They are changed only through the matching setter, through deserialization, or by a
      /// derived type.
      /// </summary>
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nc_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_nd_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_contingencia_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nc_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_nd_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_cuentaajena_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eboleta_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_efactura_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eremito_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eresguardo_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_eticket_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nc_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_nd_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_exportacion_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nc_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_nd_tela ;
      protected bool gxTv_SdtSDTCamposExportar_Fillcfetipo_Filtro_tpcomprovante_normal_tela ;
      #endregion
   }
}
