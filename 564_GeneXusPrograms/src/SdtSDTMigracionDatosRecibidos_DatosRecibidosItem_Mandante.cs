/*
 * Carries the Mandante part of one received item in the SDTMigracionDatosRecibidos structure: five
 * strings and one short. Each member is exposed through a gxTpr_ property carrying XML and SOAP
 * element names. The setters write the protected backing field and then call SetDirty with a
 * lowercase key, so GxUserType can tell which members were set. ToJSON writes all six members
 * under the same element names. The constructors and initialize turn every string into an empty
 * string so that none is null, while the short is never reset and stays 0 until assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Mandante")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Mandante" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires this parameterless constructor. It copies the string setup from
      /// initialize instead of calling it, so no context is attached, and a new string member added
      /// later must be set in both places.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndencriptar = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrazsocial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrutemi = "";
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante( IGxContext context )
      {
         this.context = context;
         // The context is stored before initialize runs. initialize writes the fields directly, so
         // the new object has no dirty members.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // All instances share this private static table, and no code here adds to it. A lookup
         // for any value therefore returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Forwards with true, but the bool overload never reads the flag, so both overloads emit
         // the same members.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The six properties are written in alphabetical order of their JSON names. Empty strings
         // and a zero EntMndTipDoc are still emitted.
         AddObjectProperty("EntMndCodPais", gxTpr_Entmndcodpais, false);
         AddObjectProperty("EntMndEncriptar", gxTpr_Entmndencriptar, false);
         AddObjectProperty("EntMndNroDocumento", gxTpr_Entmndnrodocumento, false);
         AddObjectProperty("EntMndRazSocial", gxTpr_Entmndrazsocial, false);
         AddObjectProperty("EntMndRutEmi", gxTpr_Entmndrutemi, false);
         AddObjectProperty("EntMndTipDoc", gxTpr_Entmndtipdoc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntMndCodPais" )]
      [XmlElement(ElementName="EntMndCodPais"  )]
      public string gxTpr_Entmndcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndcodpais = value;
            // Routing the assignment through the setter is what records it as dirty under the key
            // Entmndcodpais. Direct field writes in the constructors and initialize are not
            // recorded.
            SetDirty("Entmndcodpais");
         }
      }

      [SoapElement(ElementName="EntMndEncriptar" )]
      [XmlElement(ElementName="EntMndEncriptar"  )]
      public string gxTpr_Entmndencriptar
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndencriptar ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndencriptar = value;
            // Stores whatever string it is given and marks it dirty. Nothing in this class
            // transforms the value.
            SetDirty("Entmndencriptar");
         }
      }

      [SoapElement(ElementName="EntMndNroDocumento" )]
      [XmlElement(ElementName="EntMndNroDocumento"  )]
      public string gxTpr_Entmndnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndnrodocumento = value;
            SetDirty("Entmndnrodocumento");
         }
      }

      [SoapElement(ElementName="EntMndRazSocial" )]
      [XmlElement(ElementName="EntMndRazSocial"  )]
      public string gxTpr_Entmndrazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrazsocial = value;
            SetDirty("Entmndrazsocial");
         }
      }

      [SoapElement(ElementName="EntMndRutEmi" )]
      [XmlElement(ElementName="EntMndRutEmi"  )]
      public string gxTpr_Entmndrutemi
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrutemi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrutemi = value;
            SetDirty("Entmndrutemi");
         }
      }

      /// <summary>
      /// The only numeric member. It is a short, so values outside -32768 to 32767 cannot be held.
      /// </summary>
      [SoapElement(ElementName="EntMndTipDoc" )]
      [XmlElement(ElementName="EntMndTipDoc"  )]
      public short gxTpr_Entmndtipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndtipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndtipdoc = value;
            SetDirty("Entmndtipdoc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // All five strings become empty. EntMndTipDoc is not touched, so re-running initialize on
         // a used object keeps its current value.
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndcodpais = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndencriptar = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrazsocial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrutemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndcodpais ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndencriptar ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrazsocial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndrutemi ;
      /// <summary>
      /// Left at the default 0 by both constructors and by initialize.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante_Entmndtipdoc ;
      #endregion
   }
}
