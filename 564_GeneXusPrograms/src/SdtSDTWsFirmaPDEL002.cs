/*
 * Groups six values, a short, an int and four strings, into one serializable GeneXus user type
 * that maps to XML, SOAP and JSON under the names in its attributes. Every value passes through a
 * gxTpr_ property, whose setter stores it and then names the field to SetDirty. ToJSON walks the
 * six properties in alphabetical key order. Two constructors exist: the parameterless one that
 * XmlSerializer needs, and one that takes a context and then runs initialize. Both leave the four
 * strings empty and the two numbers at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirmaPDEL002")]
   [XmlType(TypeName="SDTWsFirmaPDEL002" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirmaPDEL002 : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer, which requires a public parameterless constructor. It empties the
      /// four strings by hand because initialize is not called here, and context stays unset.
      /// </summary>
      public SdtSDTWsFirmaPDEL002( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirmaPDEL002_Wsvservidor = "";
         gxTv_SdtSDTWsFirmaPDEL002_Wsvurlbase = "";
         gxTv_SdtSDTWsFirmaPDEL002_Xmlchave = "";
         gxTv_SdtSDTWsFirmaPDEL002_Xmlentrada = "";
      }

      /// <summary>
      /// The context is assigned first, then initialize empties the strings. The short and int
      /// fields keep their default of 0.
      /// </summary>
      public SdtSDTWsFirmaPDEL002( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and created on first use. No entries are ever added in this class, so
      /// every lookup returns null.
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
         // Each key is the same literal as the matching XmlElement name, for example WsvURLBase.
         // Change the two together or the JSON and XML forms will disagree. Empty strings and zero
         // numbers are still written.
         AddObjectProperty("Acaowschaves", gxTpr_Acaowschaves, false);
         AddObjectProperty("WsvPorta", gxTpr_Wsvporta, false);
         AddObjectProperty("WsvServidor", gxTpr_Wsvservidor, false);
         AddObjectProperty("WsvURLBase", gxTpr_Wsvurlbase, false);
         AddObjectProperty("XMLChave", gxTpr_Xmlchave, false);
         AddObjectProperty("XMLEntrada", gxTpr_Xmlentrada, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acaowschaves" )]
      [XmlElement(ElementName="Acaowschaves"  )]
      public short gxTpr_Acaowschaves
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Acaowschaves ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Acaowschaves = value;
            SetDirty("Acaowschaves");
         }
      }

      [SoapElement(ElementName="WsvPorta" )]
      [XmlElement(ElementName="WsvPorta"  )]
      public int gxTpr_Wsvporta
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Wsvporta ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Wsvporta = value;
            SetDirty("Wsvporta");
         }
      }

      [SoapElement(ElementName="WsvServidor" )]
      [XmlElement(ElementName="WsvServidor"  )]
      public string gxTpr_Wsvservidor
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Wsvservidor ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Wsvservidor = value;
            SetDirty("Wsvservidor");
         }
      }

      [SoapElement(ElementName="WsvURLBase" )]
      [XmlElement(ElementName="WsvURLBase"  )]
      public string gxTpr_Wsvurlbase
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Wsvurlbase ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Wsvurlbase = value;
            // SetDirty gets Wsvurlbase, the lower-case property name, not the element name
            // WsvURLBase.
            SetDirty("Wsvurlbase");
         }
      }

      [SoapElement(ElementName="XMLChave" )]
      [XmlElement(ElementName="XMLChave"  )]
      public string gxTpr_Xmlchave
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Xmlchave ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Xmlchave = value;
            SetDirty("Xmlchave");
         }
      }

      [SoapElement(ElementName="XMLEntrada" )]
      [XmlElement(ElementName="XMLEntrada"  )]
      public string gxTpr_Xmlentrada
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL002_Xmlentrada ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL002_Xmlentrada = value;
            SetDirty("Xmlentrada");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings; the short and int fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWsFirmaPDEL002_Wsvservidor = "";
         gxTv_SdtSDTWsFirmaPDEL002_Wsvurlbase = "";
         gxTv_SdtSDTWsFirmaPDEL002_Xmlchave = "";
         gxTv_SdtSDTWsFirmaPDEL002_Xmlentrada = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWsFirmaPDEL002_Acaowschaves ;
      protected int gxTv_SdtSDTWsFirmaPDEL002_Wsvporta ;
      protected string gxTv_SdtSDTWsFirmaPDEL002_Wsvservidor ;
      protected string gxTv_SdtSDTWsFirmaPDEL002_Wsvurlbase ;
      protected string gxTv_SdtSDTWsFirmaPDEL002_Xmlchave ;
      protected string gxTv_SdtSDTWsFirmaPDEL002_Xmlentrada ;
      #endregion
   }
}
