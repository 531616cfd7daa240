/*
 * Holds one SDTModComerciaisItem record, a long ModComSequencial and a string ModComSigla, and
 * exposes both to the XML, SOAP and JSON writers under the same element names. Each setter stores
 * the value and then passes a name to SetDirty. ToJSON reads the values back through the getters,
 * so the JSON always shows the latest assignments. The context constructor stores the context and
 * then runs initialize; the parameterless one, which XmlSerializer needs, never assigns context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTModComerciaisItem")]
   [XmlType(TypeName="SDTModComerciaisItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTModComerciais_SDTModComerciaisItem : GxUserType
   {
      /// <summary>
      /// Sets only the string field to empty, so gxTpr_Modcomsigla returns "" rather than null even
      /// on an object built by deserialization; the long keeps the language default of 0.
      /// </summary>
      public SdtSDTModComerciais_SDTModComerciaisItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsigla = "";
      }

      public SdtSDTModComerciais_SDTModComerciaisItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call and looks the key up in it; no code in
      /// this class adds entries, so every key yields null, which the string cast passes through
      /// unchanged.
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
      /// Writes both values in a fixed order under the same names the XML attributes use.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ModComSequencial", gxTpr_Modcomsequencial, false);
         AddObjectProperty("ModComSigla", gxTpr_Modcomsigla, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name here is ModComSequencial, while the setter passes Modcomsequencial to
      /// SetDirty; a new property would keep that same pairing of spellings.
      /// </summary>
      [SoapElement(ElementName="ModComSequencial" )]
      [XmlElement(ElementName="ModComSequencial"  )]
      public long gxTpr_Modcomsequencial
      {
         get {
            return gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsequencial ;
         }
         set {
            gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsequencial = value;
            SetDirty("Modcomsequencial");
         }
      }

      [SoapElement(ElementName="ModComSigla" )]
      [XmlElement(ElementName="ModComSigla"  )]
      public string gxTpr_Modcomsigla
      {
         get {
            return gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsigla ;
         }
         set {
            gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsigla = value;
            SetDirty("Modcomsigla");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsigla = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this type and is built at most once
      /// per process.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsequencial ;
      protected string gxTv_SdtSDTModComerciais_SDTModComerciaisItem_Modcomsigla ;
      #endregion
   }
}
