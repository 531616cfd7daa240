/*
 * Carries one record of ten fields, a sequence number and a name followed by eight LicEmpInh
 * values, for the GeneXus runtime to move through XML, SOAP and JSON. The two constructors reach
 * the same starting state by different routes. The parameterless one assigns the five strings and
 * two dates directly; the context one stores the context and calls initialize, which assigns the
 * same seven fields. The three numeric fields are left at zero in both cases. Setters store the
 * value and call SetDirty, and ToJSON writes every field in declaration order, converting the two
 * dates first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A row of pelnora173's grid ("Agregar datos manualmente"), as pnuc676 fills it: an in-house
   /// licensed branch of TINH003 (RUT, DGI branch code, company code, name, partner key, head office
   /// or branch, activation and inactivation dates) with its partner's sequence and name (TNUC035).
   /// No part holds it; its fields are the ones pelnora173's grid load reads.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosPELNORA173.Item")]
   [XmlType(TypeName="SDTDadosPELNORA173.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosPELNORA173_Item : GxUserType
   {
      public SdtSDTDadosPELNORA173_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosPELNORA173_Item_Socionome = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhrut = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhnombresucursal = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhchavesocio = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcasaprincipal = "";
         // Both dates start at DateTime.MinValue because a DateTime cannot be null, so an unset
         // date holds MinValue rather than null.
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechaactivacion = (DateTime)(DateTime.MinValue);
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechainactivacion = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Sets the context before initialize runs; initialize itself only resets fields.
      /// </summary>
      public SdtSDTDadosPELNORA173_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared by every instance and starts empty; nothing here fills it, so
      /// any key returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Keys are written in the same mixed case as the XML element names, such as
         // "LicEmpInhRUT", while SetDirty receives names that are lower case after the first
         // letter, such as "Licempinhrut".
         AddObjectProperty("SocioSequencial", gxTpr_Sociosequencial, false);
         AddObjectProperty("SocioNome", gxTpr_Socionome, false);
         AddObjectProperty("LicEmpInhRUT", gxTpr_Licempinhrut, false);
         AddObjectProperty("LicEmpInhCodDGI", gxTpr_Licempinhcoddgi, false);
         AddObjectProperty("LicEmpInhEmpCodigo", gxTpr_Licempinhempcodigo, false);
         AddObjectProperty("LicEmpInhNombreSucursal", gxTpr_Licempinhnombresucursal, false);
         AddObjectProperty("LicEmpInhChaveSocio", gxTpr_Licempinhchavesocio, false);
         AddObjectProperty("LicEmpInhCasaPrincipal", gxTpr_Licempinhcasaprincipal, false);
         // Only the dates go through DateTimeUtil.TToC2 before being added; every other field is
         // added as it is stored. An unset date is still MinValue when it reaches that call.
         AddObjectProperty("LicEmpInhFechaActivacion", DateTimeUtil.TToC2( gxTpr_Licempinhfechaactivacion), false);
         AddObjectProperty("LicEmpInhFechaInactivacion", DateTimeUtil.TToC2( gxTpr_Licempinhfechainactivacion), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A long, as is Licempinhempcodigo; both start at zero because no constructor assigns them.
      /// </summary>
      [SoapElement(ElementName="SocioSequencial" )]
      [XmlElement(ElementName="SocioSequencial"  )]
      public long gxTpr_Sociosequencial
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Sociosequencial ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Sociosequencial = value;
            SetDirty("Sociosequencial");
         }
      }

      [SoapElement(ElementName="SocioNome" )]
      [XmlElement(ElementName="SocioNome"  )]
      public string gxTpr_Socionome
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Socionome ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Socionome = value;
            SetDirty("Socionome");
         }
      }

      /// <summary>
      /// Held as a string, so its text is kept exactly as given, leading zeros included.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhRUT" )]
      [XmlElement(ElementName="LicEmpInhRUT"  )]
      public string gxTpr_Licempinhrut
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhrut ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhrut = value;
            SetDirty("Licempinhrut");
         }
      }

      /// <summary>
      /// A short, the only 16-bit field here, so values above 32767 cannot be stored; it starts at
      /// zero.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhCodDGI" )]
      [XmlElement(ElementName="LicEmpInhCodDGI"  )]
      public short gxTpr_Licempinhcoddgi
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcoddgi ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcoddgi = value;
            SetDirty("Licempinhcoddgi");
         }
      }

      [SoapElement(ElementName="LicEmpInhEmpCodigo" )]
      [XmlElement(ElementName="LicEmpInhEmpCodigo"  )]
      public long gxTpr_Licempinhempcodigo
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhempcodigo ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhempcodigo = value;
            SetDirty("Licempinhempcodigo");
         }
      }

      [SoapElement(ElementName="LicEmpInhNombreSucursal" )]
      [XmlElement(ElementName="LicEmpInhNombreSucursal"  )]
      public string gxTpr_Licempinhnombresucursal
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhnombresucursal ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhnombresucursal = value;
            SetDirty("Licempinhnombresucursal");
         }
      }

      [SoapElement(ElementName="LicEmpInhChaveSocio" )]
      [XmlElement(ElementName="LicEmpInhChaveSocio"  )]
      public string gxTpr_Licempinhchavesocio
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhchavesocio ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhchavesocio = value;
            SetDirty("Licempinhchavesocio");
         }
      }

      /// <summary>
      /// Stored as free text; nothing here limits which strings it takes.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhCasaPrincipal" )]
      [XmlElement(ElementName="LicEmpInhCasaPrincipal"  )]
      public string gxTpr_Licempinhcasaprincipal
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcasaprincipal ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcasaprincipal = value;
            SetDirty("Licempinhcasaprincipal");
         }
      }

      /// <summary>
      /// Stored as a full DateTime with the time of day included; the setter keeps whatever value
      /// it is given.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhFechaActivacion" )]
      [XmlElement(ElementName="LicEmpInhFechaActivacion"  )]
      public DateTime gxTpr_Licempinhfechaactivacion
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechaactivacion ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechaactivacion = value;
            SetDirty("Licempinhfechaactivacion");
         }
      }

      /// <summary>
      /// Set independently of the activation date; nothing here checks the order of the two dates.
      /// </summary>
      [SoapElement(ElementName="LicEmpInhFechaInactivacion" )]
      [XmlElement(ElementName="LicEmpInhFechaInactivacion"  )]
      public DateTime gxTpr_Licempinhfechainactivacion
      {
         get {
            return gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechainactivacion ;
         }
         set {
            gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechainactivacion = value;
            SetDirty("Licempinhfechainactivacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the seven strings and dates to the same values the parameterless constructor uses.
      /// The three numeric fields are not touched, so calling this again on a used object leaves
      /// them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosPELNORA173_Item_Socionome = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhrut = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhnombresucursal = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhchavesocio = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcasaprincipal = "";
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechaactivacion = (DateTime)(DateTime.MinValue);
         gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechainactivacion = (DateTime)(DateTime.MinValue);
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass that writes them directly bypasses
      /// SetDirty.
      /// </summary>
      protected long gxTv_SdtSDTDadosPELNORA173_Item_Sociosequencial ;
      protected string gxTv_SdtSDTDadosPELNORA173_Item_Socionome ;
      protected string gxTv_SdtSDTDadosPELNORA173_Item_Licempinhrut ;
      protected short gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcoddgi ;
      protected long gxTv_SdtSDTDadosPELNORA173_Item_Licempinhempcodigo ;
      protected string gxTv_SdtSDTDadosPELNORA173_Item_Licempinhnombresucursal ;
      protected string gxTv_SdtSDTDadosPELNORA173_Item_Licempinhchavesocio ;
      protected string gxTv_SdtSDTDadosPELNORA173_Item_Licempinhcasaprincipal ;
      protected DateTime gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechaactivacion ;
      protected DateTime gxTv_SdtSDTDadosPELNORA173_Item_Licempinhfechainactivacion ;
      #endregion
   }
}
