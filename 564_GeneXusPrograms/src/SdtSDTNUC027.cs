/*
 * Carries seven values for one record (a long code, a short type code and five strings) as a
 * GeneXus user type. ToJSON emits it as JSON, and the attributed gxTpr_ properties serve XML and
 * SOAP. Each setter stores into its protected field and calls SetDirty with the member's name.
 * There are no timestamps or nested lists, so every member is written in both formats without any
 * conversion property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC027")]
   [XmlType(TypeName="SDTNUC027" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC027 : GxUserType
   {
      /// <summary>
      /// Sets the five strings to empty directly, so they are never null even when no context is
      /// given. The long code and short type code stay at zero.
      /// </summary>
      public SdtSDTNUC027( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC027_Cadmndcodpais = "";
         gxTv_SdtSDTNUC027_Cadmndnrodocumento = "";
         gxTv_SdtSDTNUC027_Cadmndrazsocial = "";
         gxTv_SdtSDTNUC027_Cadmndtipdocdsc = "";
         gxTv_SdtSDTNUC027_Empruc = "";
      }

      /// <summary>
      /// The context is stored first, then initialize gives the strings empty values.
      /// </summary>
      public SdtSDTNUC027( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. This class never adds entries, so every
      /// lookup returns null.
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
      /// Writes all seven members every time, in alphabetical order of their JSON names, with no
      /// conversion step because none of them is a date.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadMndCodigo", gxTpr_Cadmndcodigo, false);
         AddObjectProperty("CadMndCodPais", gxTpr_Cadmndcodpais, false);
         AddObjectProperty("CadMndNroDocumento", gxTpr_Cadmndnrodocumento, false);
         AddObjectProperty("CadMndRazSocial", gxTpr_Cadmndrazsocial, false);
         AddObjectProperty("CadMndTipDoc", gxTpr_Cadmndtipdoc, false);
         AddObjectProperty("CadMndTipDocDsc", gxTpr_Cadmndtipdocdsc, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadMndCodigo" )]
      [XmlElement(ElementName="CadMndCodigo"  )]
      public long gxTpr_Cadmndcodigo
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndcodigo ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndcodigo = value;
            SetDirty("Cadmndcodigo");
         }
      }

      [SoapElement(ElementName="CadMndCodPais" )]
      [XmlElement(ElementName="CadMndCodPais"  )]
      public string gxTpr_Cadmndcodpais
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndcodpais ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndcodpais = value;
            SetDirty("Cadmndcodpais");
         }
      }

      [SoapElement(ElementName="CadMndNroDocumento" )]
      [XmlElement(ElementName="CadMndNroDocumento"  )]
      public string gxTpr_Cadmndnrodocumento
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndnrodocumento ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndnrodocumento = value;
            SetDirty("Cadmndnrodocumento");
         }
      }

      [SoapElement(ElementName="CadMndRazSocial" )]
      [XmlElement(ElementName="CadMndRazSocial"  )]
      public string gxTpr_Cadmndrazsocial
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndrazsocial ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndrazsocial = value;
            SetDirty("Cadmndrazsocial");
         }
      }

      /// <summary>
      /// Stored as a short, so only values from -32768 to 32767 fit. It is not set by initialize
      /// and starts at zero.
      /// </summary>
      [SoapElement(ElementName="CadMndTipDoc" )]
      [XmlElement(ElementName="CadMndTipDoc"  )]
      public short gxTpr_Cadmndtipdoc
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndtipdoc ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndtipdoc = value;
            SetDirty("Cadmndtipdoc");
         }
      }

      [SoapElement(ElementName="CadMndTipDocDsc" )]
      [XmlElement(ElementName="CadMndTipDocDsc"  )]
      public string gxTpr_Cadmndtipdocdsc
      {
         get {
            return gxTv_SdtSDTNUC027_Cadmndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTNUC027_Cadmndtipdocdsc = value;
            SetDirty("Cadmndtipdocdsc");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTNUC027_Empruc ;
         }
         set {
            gxTv_SdtSDTNUC027_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings. The code and type code keep whatever was assigned, so this
      /// does not fully clear a used instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC027_Cadmndcodpais = "";
         gxTv_SdtSDTNUC027_Cadmndnrodocumento = "";
         gxTv_SdtSDTNUC027_Cadmndrazsocial = "";
         gxTv_SdtSDTNUC027_Cadmndtipdocdsc = "";
         gxTv_SdtSDTNUC027_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all instances and built on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTNUC027_Cadmndcodigo ;
      protected string gxTv_SdtSDTNUC027_Cadmndcodpais ;
      protected string gxTv_SdtSDTNUC027_Cadmndnrodocumento ;
      protected string gxTv_SdtSDTNUC027_Cadmndrazsocial ;
      protected short gxTv_SdtSDTNUC027_Cadmndtipdoc ;
      protected string gxTv_SdtSDTNUC027_Cadmndtipdocdsc ;
      protected string gxTv_SdtSDTNUC027_Empruc ;
      #endregion
   }
}
