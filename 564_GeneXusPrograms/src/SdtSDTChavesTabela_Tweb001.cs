/*
 * Holds the four key values of a web record as a serializable GeneXus user type: an int number, a
 * string series, a short type and a string company key. Each setter stores the value and then
 * reports a lowercase key to SetDirty. ToJSON emits all four through the getters under their
 * mixed-case names. Both construction paths start the two strings as empty strings, while the int
 * and short stay zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesTabela.Tweb001")]
   [XmlType(TypeName="SDTChavesTabela.Tweb001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesTabela_Tweb001 : GxUserType
   {
      /// <summary>
      /// Entry point for the serializer. It sets the two strings inline instead of calling
      /// initialize, and leaves context unassigned.
      /// </summary>
      public SdtSDTChavesTabela_Tweb001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesTabela_Tweb001_Webcfeserie = "";
         gxTv_SdtSDTChavesTabela_Tweb001_Webempruc = "";
      }

      public SdtSDTChavesTabela_Tweb001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on the first call. This class never fills it, so every name maps
      /// to null.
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
      /// Always writes all four values, including zero numbers and empty strings. includeState has
      /// no effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WebCFENumero", gxTpr_Webcfenumero, false);
         AddObjectProperty("WebCFESerie", gxTpr_Webcfeserie, false);
         AddObjectProperty("WebCFETipo", gxTpr_Webcfetipo, false);
         AddObjectProperty("WebEmpRuc", gxTpr_Webempruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="WebCFENumero" )]
      [XmlElement(ElementName="WebCFENumero"  )]
      public int gxTpr_Webcfenumero
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tweb001_Webcfenumero ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tweb001_Webcfenumero = value;
            SetDirty("Webcfenumero");
         }
      }

      [SoapElement(ElementName="WebCFESerie" )]
      [XmlElement(ElementName="WebCFESerie"  )]
      public string gxTpr_Webcfeserie
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tweb001_Webcfeserie ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tweb001_Webcfeserie = value;
            SetDirty("Webcfeserie");
         }
      }

      [SoapElement(ElementName="WebCFETipo" )]
      [XmlElement(ElementName="WebCFETipo"  )]
      public short gxTpr_Webcfetipo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tweb001_Webcfetipo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tweb001_Webcfetipo = value;
            SetDirty("Webcfetipo");
         }
      }

      /// <summary>
      /// The XML and JSON name is WebEmpRuc while SetDirty receives Webempruc. In every property of
      /// this type, the dirty key is the lowercased form of the element name.
      /// </summary>
      [SoapElement(ElementName="WebEmpRuc" )]
      [XmlElement(ElementName="WebEmpRuc"  )]
      public string gxTpr_Webempruc
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tweb001_Webempruc ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tweb001_Webempruc = value;
            SetDirty("Webempruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Touches only the two string fields. The number and type values are not reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTChavesTabela_Tweb001_Webcfeserie = "";
         gxTv_SdtSDTChavesTabela_Tweb001_Webempruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTChavesTabela_Tweb001_Webcfenumero ;
      protected string gxTv_SdtSDTChavesTabela_Tweb001_Webcfeserie ;
      protected short gxTv_SdtSDTChavesTabela_Tweb001_Webcfetipo ;
      protected string gxTv_SdtSDTChavesTabela_Tweb001_Webempruc ;
      #endregion
   }
}
