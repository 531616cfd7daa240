/*
 * Holds one record of five values (three shorts, a string and a decimal) and exposes each through
 * a property used both by XML/SOAP serialization and by the JSON writer. Serializers create
 * instances through the parameterless constructor and then fill them through the setters. Each
 * setter stores its value and passes the field name to SetDirty from the GxUserType base. ToJSON
 * reads the same properties back in a fixed order under the same names the XML elements use. The
 * only other state is a lookup table shared by all instances and used by JsonMap.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType names contain dots and an empty namespace, so XML read or written for
   /// this type must use exactly these names; renaming the C# class leaves them unchanged.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.MediosPagoItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.MediosPagoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem : GxUserType
   {
      /// <summary>
      /// Serializers need this parameterless form. It leaves context unset and only replaces the
      /// null default of the string field with empty text, so the shorts and the decimal start at
      /// 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagglosa = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, which resets the same string field; the
      /// numeric fields keep their language default of 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on first use and then looks up value. Nothing in this class adds
      /// entries, and a Hashtable lookup of a missing key yields null, so every name maps to null
      /// here.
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
      /// Adds the five values in alphabetical order of their JSON names, reading through the
      /// properties rather than the fields. A fresh instance yields 0 for the shorts and the
      /// decimal and empty text, not null, for EntMedPagGlosa.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntMedPagCodigo", gxTpr_Entmedpagcodigo, false);
         AddObjectProperty("EntMedPagGlosa", gxTpr_Entmedpagglosa, false);
         AddObjectProperty("EntMedPagOrden", gxTpr_Entmedpagorden, false);
         AddObjectProperty("EntMedPagSecuencial", gxTpr_Entmedpagsecuencial, false);
         AddObjectProperty("EntMedPagValor", gxTpr_Entmedpagvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter stores the raw value and then calls SetDirty with the lowercase field name.
      /// The backing fields are protected, so code that writes them directly skips that call. A
      /// value outside the short range of -32768 to 32767 can only reach this setter through an
      /// explicit cast by the caller.
      /// </summary>
      [SoapElement(ElementName="EntMedPagCodigo" )]
      [XmlElement(ElementName="EntMedPagCodigo"  )]
      public short gxTpr_Entmedpagcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagcodigo = value;
            SetDirty("Entmedpagcodigo");
         }
      }

      /// <summary>
      /// The constructors and initialize set this to empty text, but the setter stores null
      /// unchanged, and ToJSON then passes that null on.
      /// </summary>
      [SoapElement(ElementName="EntMedPagGlosa" )]
      [XmlElement(ElementName="EntMedPagGlosa"  )]
      public string gxTpr_Entmedpagglosa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagglosa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagglosa = value;
            SetDirty("Entmedpagglosa");
         }
      }

      [SoapElement(ElementName="EntMedPagOrden" )]
      [XmlElement(ElementName="EntMedPagOrden"  )]
      public short gxTpr_Entmedpagorden
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagorden ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagorden = value;
            SetDirty("Entmedpagorden");
         }
      }

      [SoapElement(ElementName="EntMedPagSecuencial" )]
      [XmlElement(ElementName="EntMedPagSecuencial"  )]
      public short gxTpr_Entmedpagsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagsecuencial = value;
            SetDirty("Entmedpagsecuencial");
         }
      }

      /// <summary>
      /// A decimal keeps the scale it was given: setting 12.50m stores and returns 12.50, not 12.5.
      /// </summary>
      [SoapElement(ElementName="EntMedPagValor" )]
      [XmlElement(ElementName="EntMedPagValor"  )]
      public decimal gxTpr_Entmedpagvalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagvalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagvalor = value;
            SetDirty("Entmedpagvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs resetting because the numeric fields are value types. Calling this
      /// on a filled object empties the string but leaves the shorts and the decimal as they were,
      /// and it makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagglosa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class and is created lazily by
      /// JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagcodigo ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagglosa ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagorden ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagsecuencial ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem_Entmedpagvalor ;
      #endregion
   }
}
