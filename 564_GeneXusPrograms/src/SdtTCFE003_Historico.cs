/*
 * Holds one record of six data members (two strings, three decimals and a date) together with a
 * mode, a modified flag and a _Z counterpart for each data member, and renders them as JSON, XML
 * or SOAP. Each public gxTpr_ property wraps a protected gxTv_ field. The data setters raise the
 * Modified flag and pass the member name to SetDirty, while the Mode, Modified and _Z setters only
 * store the value. ToJSON always writes the data members and writes the state members only on
 * request. Both constructors run initialize, so the string and date fields start with defined
 * values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name TCFE003.Historico, with an empty namespace, fix the element that wraps
   /// an instance, and the member element names match the JSON keys; renaming any of them changes
   /// the serialized form.
   /// </summary>
   [XmlRoot(ElementName="TCFE003.Historico")]
   [XmlType(TypeName="TCFE003.Historico" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCFE003_Historico : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and because this one calls
      /// initialize, an object deserialized from input that omits a string or date element keeps ""
      /// or DateTime.MinValue rather than null.
      /// </summary>
      public SdtTCFE003_Historico( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context goes to GxSilentTrnSdt before the fields are initialized; no setTransaction
      /// call is made, so instances only carry and serialize data and have no load path of their
      /// own.
      /// </summary>
      public SdtTCFE003_Historico( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// Defaults to the full form, so a caller that wants only the six data members must call
      /// ToJSON(false).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Members are added in a fixed order: the six data members first, then Mode, Modified and
      /// the six _Z members. Both date fields are converted with DateTimeUtil.TToC2 rather than
      /// passed as DateTime values; every other member goes through as stored.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("HistMdaCodigo", gxTv_SdtTCFE003_Historico_Histmdacodigo, false);
         AddObjectProperty("HistMdaBCUEmisor", gxTv_SdtTCFE003_Historico_Histmdabcuemisor, false);
         AddObjectProperty("HistMdaBCUCotCompra", gxTv_SdtTCFE003_Historico_Histmdabcucotcompra, false);
         AddObjectProperty("HistMdaBCUCotVenta", gxTv_SdtTCFE003_Historico_Histmdabcucotventa, false);
         AddObjectProperty("HistMdaBCUArbitraje", gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje, false);
         AddObjectProperty("HistMdaBCUFecha", DateTimeUtil.TToC2( gxTv_SdtTCFE003_Historico_Histmdabcufecha), false);
         // Mode, Modified and the _Z members are written only inside this block, so ToJSON(false)
         // produces exactly six keys.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCFE003_Historico_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTCFE003_Historico_Modified, false);
            AddObjectProperty("HistMdaCodigo_Z", gxTv_SdtTCFE003_Historico_Histmdacodigo_Z, false);
            AddObjectProperty("HistMdaBCUEmisor_Z", gxTv_SdtTCFE003_Historico_Histmdabcuemisor_Z, false);
            AddObjectProperty("HistMdaBCUCotCompra_Z", gxTv_SdtTCFE003_Historico_Histmdabcucotcompra_Z, false);
            AddObjectProperty("HistMdaBCUCotVenta_Z", gxTv_SdtTCFE003_Historico_Histmdabcucotventa_Z, false);
            AddObjectProperty("HistMdaBCUArbitraje_Z", gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje_Z, false);
            AddObjectProperty("HistMdaBCUFecha_Z", DateTimeUtil.TToC2( gxTv_SdtTCFE003_Historico_Histmdabcufecha_Z), false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Every data property follows one pattern: the setter sets Modified to 1, stores the value
      /// and then calls SetDirty with the member name. For example, assigning gxTpr_Histmdacodigo
      /// leaves gxTpr_Modified at 1 even when the new value equals the old one.
      /// </summary>
      [SoapElement(ElementName="HistMdaCodigo" )]
      [XmlElement(ElementName="HistMdaCodigo"  )]
      public string gxTpr_Histmdacodigo
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdacodigo ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdacodigo = value;
            SetDirty("Histmdacodigo");
         }
      }

      [SoapElement(ElementName="HistMdaBCUEmisor" )]
      [XmlElement(ElementName="HistMdaBCUEmisor"  )]
      public string gxTpr_Histmdabcuemisor
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcuemisor ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdabcuemisor = value;
            SetDirty("Histmdabcuemisor");
         }
      }

      /// <summary>
      /// Decimal members get no assignment in initialize, so they start at 0; assigning 0 still
      /// raises Modified like any other value.
      /// </summary>
      [SoapElement(ElementName="HistMdaBCUCotCompra" )]
      [XmlElement(ElementName="HistMdaBCUCotCompra"  )]
      public decimal gxTpr_Histmdabcucotcompra
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcucotcompra ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdabcucotcompra = value;
            SetDirty("Histmdabcucotcompra");
         }
      }

      [SoapElement(ElementName="HistMdaBCUCotVenta" )]
      [XmlElement(ElementName="HistMdaBCUCotVenta"  )]
      public decimal gxTpr_Histmdabcucotventa
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcucotventa ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdabcucotventa = value;
            SetDirty("Histmdabcucotventa");
         }
      }

      [SoapElement(ElementName="HistMdaBCUArbitraje" )]
      [XmlElement(ElementName="HistMdaBCUArbitraje"  )]
      public decimal gxTpr_Histmdabcuarbitraje
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje = value;
            SetDirty("Histmdabcuarbitraje");
         }
      }

      /// <summary>
      /// An unassigned date holds DateTime.MinValue from initialize, and that is the value TToC2
      /// receives in ToJSON.
      /// </summary>
      [SoapElement(ElementName="HistMdaBCUFecha" )]
      [XmlElement(ElementName="HistMdaBCUFecha"  )]
      public DateTime gxTpr_Histmdabcufecha
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcufecha ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = 1;
            gxTv_SdtTCFE003_Historico_Histmdabcufecha = value;
            SetDirty("Histmdabcufecha");
         }
      }

      /// <summary>
      /// Mode is stored as given, without touching Modified or calling SetDirty, so setting it does
      /// not count as a data change.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCFE003_Historico_Mode ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Mode = value;
         }
      }

      /// <summary>
      /// Nothing else in this class resets Modified, so this setter is the only way back to 0;
      /// values other than 0 and 1 are stored unchanged.
      /// </summary>
      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTCFE003_Historico_Modified ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Modified = value;
         }
      }

      /// <summary>
      /// The _Z setters only store the value: they leave Modified alone and skip SetDirty, so
      /// filling them never marks the record as changed.
      /// </summary>
      [SoapElement(ElementName="HistMdaCodigo_Z" )]
      [XmlElement(ElementName="HistMdaCodigo_Z"  )]
      public string gxTpr_Histmdacodigo_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdacodigo_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdacodigo_Z = value;
         }
      }

      [SoapElement(ElementName="HistMdaBCUEmisor_Z" )]
      [XmlElement(ElementName="HistMdaBCUEmisor_Z"  )]
      public string gxTpr_Histmdabcuemisor_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcuemisor_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdabcuemisor_Z = value;
         }
      }

      [SoapElement(ElementName="HistMdaBCUCotCompra_Z" )]
      [XmlElement(ElementName="HistMdaBCUCotCompra_Z"  )]
      public decimal gxTpr_Histmdabcucotcompra_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcucotcompra_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdabcucotcompra_Z = value;
         }
      }

      [SoapElement(ElementName="HistMdaBCUCotVenta_Z" )]
      [XmlElement(ElementName="HistMdaBCUCotVenta_Z"  )]
      public decimal gxTpr_Histmdabcucotventa_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcucotventa_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdabcucotventa_Z = value;
         }
      }

      [SoapElement(ElementName="HistMdaBCUArbitraje_Z" )]
      [XmlElement(ElementName="HistMdaBCUArbitraje_Z"  )]
      public decimal gxTpr_Histmdabcuarbitraje_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje_Z = value;
         }
      }

      [SoapElement(ElementName="HistMdaBCUFecha_Z" )]
      [XmlElement(ElementName="HistMdaBCUFecha_Z"  )]
      public DateTime gxTpr_Histmdabcufecha_Z
      {
         get {
            return gxTv_SdtTCFE003_Historico_Histmdabcufecha_Z ;
         }
         set {
            gxTv_SdtTCFE003_Historico_Histmdabcufecha_Z = value;
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string to "" and both dates to DateTime.MinValue, while the decimals and
      /// Modified keep their field default of 0. Both constructors call this, so no string member
      /// starts out null when a getter or ToJSON runs.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCFE003_Historico_Histmdacodigo = "";
         gxTv_SdtTCFE003_Historico_Histmdabcuemisor = "";
         gxTv_SdtTCFE003_Historico_Histmdabcufecha = DateTime.MinValue;
         gxTv_SdtTCFE003_Historico_Mode = "";
         gxTv_SdtTCFE003_Historico_Histmdacodigo_Z = "";
         gxTv_SdtTCFE003_Historico_Histmdabcuemisor_Z = "";
         gxTv_SdtTCFE003_Historico_Histmdabcufecha_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// These are the backing fields for the data properties; the _Z fields below mirror them one
      /// to one in type and order.
      /// </summary>
      protected string gxTv_SdtTCFE003_Historico_Histmdacodigo ;
      protected string gxTv_SdtTCFE003_Historico_Histmdabcuemisor ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcucotcompra ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcucotventa ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje ;
      protected DateTime gxTv_SdtTCFE003_Historico_Histmdabcufecha ;
      protected string gxTv_SdtTCFE003_Historico_Mode ;
      /// <summary>
      /// This flag is set to 1 by each of the six data setters and is read back through
      /// gxTpr_Modified and ToJSON.
      /// </summary>
      protected short gxTv_SdtTCFE003_Historico_Modified ;
      protected string gxTv_SdtTCFE003_Historico_Histmdacodigo_Z ;
      protected string gxTv_SdtTCFE003_Historico_Histmdabcuemisor_Z ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcucotcompra_Z ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcucotventa_Z ;
      protected decimal gxTv_SdtTCFE003_Historico_Histmdabcuarbitraje_Z ;
      protected DateTime gxTv_SdtTCFE003_Historico_Histmdabcufecha_Z ;
      #endregion
   }
}
