/*
 * Describes one field to be validated: five text attributes and five numbers (Camprecisao,
 * Camtammaximo, Camtamminimo, Camtamnumerico, Camtipo), exposed for XML, SOAP and JSON. The
 * constructors set only the five strings; the short and int fields keep the runtime default of 0.
 * Each setter stores its value and then calls SetDirty with a lower-case name of its own. ToJSON
 * walks all ten getters in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Campos_ValidarItem")]
   [XmlType(TypeName="SDT_Campos_ValidarItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Campos_Validar_SDT_Campos_ValidarItem : GxUserType
   {
      /// <summary>
      /// Sets the five strings directly, without initialize, and leaves context unassigned. The
      /// numeric fields stay at 0.
      /// </summary>
      public SdtSDT_Campos_Validar_SDT_Campos_ValidarItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camdescricao = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camelemento = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camlnulo = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camnome = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camocorrencia = "";
      }

      /// <summary>
      /// Keeps the context and then calls initialize, which resets the same five strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDT_Campos_Validar_SDT_Campos_ValidarItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is built empty on first use and never filled by this class, so the lookup
      /// returns null for every key.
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
      /// includeState is not consulted. The JSON keys mix casings ("CamDescricao", "Camelemento",
      /// "Camlnulo"). They also differ from the names passed to SetDirty, so renaming one does not
      /// rename the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CamDescricao", gxTpr_Camdescricao, false);
         AddObjectProperty("Camelemento", gxTpr_Camelemento, false);
         AddObjectProperty("Camlnulo", gxTpr_Camlnulo, false);
         AddObjectProperty("CamNome", gxTpr_Camnome, false);
         AddObjectProperty("CamOcorrencia", gxTpr_Camocorrencia, false);
         // The four numeric values are always emitted. A value that was never set appears as 0
         // rather than being left out.
         AddObjectProperty("CamPrecisao", gxTpr_Camprecisao, false);
         AddObjectProperty("CamTamMaximo", gxTpr_Camtammaximo, false);
         AddObjectProperty("CamTamMinimo", gxTpr_Camtamminimo, false);
         AddObjectProperty("CamTamNumerico", gxTpr_Camtamnumerico, false);
         AddObjectProperty("Camtipo", gxTpr_Camtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CamDescricao" )]
      [XmlElement(ElementName="CamDescricao"  )]
      public string gxTpr_Camdescricao
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camdescricao ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camdescricao = value;
            // The dirty name is "Camdescricao" with a lower-case d, while the XML and JSON names
            // use "CamDescricao".
            SetDirty("Camdescricao");
         }
      }

      [SoapElement(ElementName="Camelemento" )]
      [XmlElement(ElementName="Camelemento"  )]
      public string gxTpr_Camelemento
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camelemento ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camelemento = value;
            SetDirty("Camelemento");
         }
      }

      [SoapElement(ElementName="Camlnulo" )]
      [XmlElement(ElementName="Camlnulo"  )]
      public string gxTpr_Camlnulo
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camlnulo ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camlnulo = value;
            SetDirty("Camlnulo");
         }
      }

      [SoapElement(ElementName="CamNome" )]
      [XmlElement(ElementName="CamNome"  )]
      public string gxTpr_Camnome
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camnome ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camnome = value;
            SetDirty("Camnome");
         }
      }

      [SoapElement(ElementName="CamOcorrencia" )]
      [XmlElement(ElementName="CamOcorrencia"  )]
      public string gxTpr_Camocorrencia
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camocorrencia ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camocorrencia = value;
            SetDirty("Camocorrencia");
         }
      }

      /// <summary>
      /// Stored as a short, so a precision outside -32768 to 32767 cannot be held here.
      /// </summary>
      [SoapElement(ElementName="CamPrecisao" )]
      [XmlElement(ElementName="CamPrecisao"  )]
      public short gxTpr_Camprecisao
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camprecisao ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camprecisao = value;
            SetDirty("Camprecisao");
         }
      }

      /// <summary>
      /// The maximum and minimum lengths are ints. No setter compares them, so a minimum larger
      /// than the maximum is accepted unchanged.
      /// </summary>
      [SoapElement(ElementName="CamTamMaximo" )]
      [XmlElement(ElementName="CamTamMaximo"  )]
      public int gxTpr_Camtammaximo
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtammaximo ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtammaximo = value;
            SetDirty("Camtammaximo");
         }
      }

      [SoapElement(ElementName="CamTamMinimo" )]
      [XmlElement(ElementName="CamTamMinimo"  )]
      public int gxTpr_Camtamminimo
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamminimo ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamminimo = value;
            SetDirty("Camtamminimo");
         }
      }

      [SoapElement(ElementName="CamTamNumerico" )]
      [XmlElement(ElementName="CamTamNumerico"  )]
      public short gxTpr_Camtamnumerico
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamnumerico ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamnumerico = value;
            SetDirty("Camtamnumerico");
         }
      }

      [SoapElement(ElementName="Camtipo" )]
      [XmlElement(ElementName="Camtipo"  )]
      public short gxTpr_Camtipo
      {
         get {
            return gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtipo ;
         }
         set {
            gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtipo = value;
            SetDirty("Camtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields. Calling it on a used object leaves Camprecisao,
      /// Camtammaximo, Camtamminimo, Camtamnumerico and Camtipo at whatever they held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camdescricao = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camelemento = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camlnulo = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camnome = "";
         gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camocorrencia = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camdescricao ;
      protected string gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camelemento ;
      protected string gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camlnulo ;
      protected string gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camnome ;
      protected string gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camocorrencia ;
      /// <summary>
      /// These value-type fields need no initial assignment; each starts at 0.
      /// </summary>
      protected short gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camprecisao ;
      protected int gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtammaximo ;
      protected int gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamminimo ;
      protected short gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtamnumerico ;
      protected short gxTv_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem_Camtipo ;
      #endregion
   }
}
