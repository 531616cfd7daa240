/*
 * Holds the receiver block of the CFE addendum header. It has ten string fields, an int Cp and a
 * short Tipodocrecep, each mapped to one XML and SOAP element by the attributes on its gxTpr_
 * property. Values come in through the setters, which store and then call SetDirty; XmlSerializer
 * also fills the object through those public setters. Values go out through the getters and
 * through ToJSON, which lists all twelve properties in element-name order. Both constructors leave
 * every string empty and both numbers at 0, so a fresh object holds no null strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted strings fix the XML element and type name with no namespace. Renaming the C# class
   /// leaves the written XML unchanged, but editing these strings changes it.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Receptor")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances through this public parameterless constructor. It empties
      /// the ten strings and leaves Cp and Tipodocrecep at 0, without storing a context.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Ciudadrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Codpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Compraid = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Deptorecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Dirrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Docrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Infoadicional = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Lugardestent = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Paisrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Rznsocrecep = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which empties the same ten strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a static Hashtable created on the first call. No entries are ever
      /// added here, so the result is null for every key.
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
      /// Writes all twelve properties through their getters, so each value is the current field
      /// value. Keys use the element spelling, such as CompraID and TipoDocRecep, not the names
      /// reported to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CiudadRecep", gxTpr_Ciudadrecep, false);
         AddObjectProperty("CodPaisRecep", gxTpr_Codpaisrecep, false);
         AddObjectProperty("CompraID", gxTpr_Compraid, false);
         // Cp is an int and TipoDocRecep a short, so for a fresh object these two are written as 0
         // while the ten strings are written as empty.
         AddObjectProperty("Cp", gxTpr_Cp, false);
         AddObjectProperty("DeptoRecep", gxTpr_Deptorecep, false);
         AddObjectProperty("DirRecep", gxTpr_Dirrecep, false);
         AddObjectProperty("DocRecep", gxTpr_Docrecep, false);
         AddObjectProperty("InfoAdicional", gxTpr_Infoadicional, false);
         AddObjectProperty("LugarDestEnt", gxTpr_Lugardestent, false);
         AddObjectProperty("PaisRecep", gxTpr_Paisrecep, false);
         AddObjectProperty("RznSocRecep", gxTpr_Rznsocrecep, false);
         AddObjectProperty("TipoDocRecep", gxTpr_Tipodocrecep, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CiudadRecep" )]
      [XmlElement(ElementName="CiudadRecep"  )]
      public string gxTpr_Ciudadrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Ciudadrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Ciudadrecep = value;
            // Each setter stores the value and then reports the property suffix to SetDirty. Here
            // that is Ciudadrecep while the element is CiudadRecep, so any lookup of these names
            // must use the suffix spelling.
            SetDirty("Ciudadrecep");
         }
      }

      [SoapElement(ElementName="CodPaisRecep" )]
      [XmlElement(ElementName="CodPaisRecep"  )]
      public string gxTpr_Codpaisrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Codpaisrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Codpaisrecep = value;
            SetDirty("Codpaisrecep");
         }
      }

      [SoapElement(ElementName="CompraID" )]
      [XmlElement(ElementName="CompraID"  )]
      public string gxTpr_Compraid
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Compraid ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Compraid = value;
            // The reported name Compraid differs from the element CompraID only in letter case.
            SetDirty("Compraid");
         }
      }

      /// <summary>
      /// Unlike the surrounding string properties, Cp holds an int. When the element is absent from
      /// incoming XML, the setter is not called and the field keeps 0.
      /// </summary>
      [SoapElement(ElementName="Cp" )]
      [XmlElement(ElementName="Cp"  )]
      public int gxTpr_Cp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Cp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Cp = value;
            SetDirty("Cp");
         }
      }

      [SoapElement(ElementName="DeptoRecep" )]
      [XmlElement(ElementName="DeptoRecep"  )]
      public string gxTpr_Deptorecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Deptorecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Deptorecep = value;
            SetDirty("Deptorecep");
         }
      }

      [SoapElement(ElementName="DirRecep" )]
      [XmlElement(ElementName="DirRecep"  )]
      public string gxTpr_Dirrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Dirrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Dirrecep = value;
            SetDirty("Dirrecep");
         }
      }

      [SoapElement(ElementName="DocRecep" )]
      [XmlElement(ElementName="DocRecep"  )]
      public string gxTpr_Docrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Docrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Docrecep = value;
            SetDirty("Docrecep");
         }
      }

      [SoapElement(ElementName="InfoAdicional" )]
      [XmlElement(ElementName="InfoAdicional"  )]
      public string gxTpr_Infoadicional
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Infoadicional ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Infoadicional = value;
            SetDirty("Infoadicional");
         }
      }

      [SoapElement(ElementName="LugarDestEnt" )]
      [XmlElement(ElementName="LugarDestEnt"  )]
      public string gxTpr_Lugardestent
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Lugardestent ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Lugardestent = value;
            SetDirty("Lugardestent");
         }
      }

      [SoapElement(ElementName="PaisRecep" )]
      [XmlElement(ElementName="PaisRecep"  )]
      public string gxTpr_Paisrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Paisrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Paisrecep = value;
            SetDirty("Paisrecep");
         }
      }

      [SoapElement(ElementName="RznSocRecep" )]
      [XmlElement(ElementName="RznSocRecep"  )]
      public string gxTpr_Rznsocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Rznsocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Rznsocrecep = value;
            SetDirty("Rznsocrecep");
         }
      }

      /// <summary>
      /// TipoDocRecep is a short, limited to -32768 through 32767. A larger number in incoming XML
      /// fails to convert instead of being cut down to fit.
      /// </summary>
      [SoapElement(ElementName="TipoDocRecep" )]
      [XmlElement(ElementName="TipoDocRecep"  )]
      public short gxTpr_Tipodocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Tipodocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Tipodocrecep = value;
            SetDirty("Tipodocrecep");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties only the ten string fields. Cp and Tipodocrecep are not touched, so calling this
      /// on a used object keeps their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Ciudadrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Codpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Compraid = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Deptorecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Dirrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Docrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Infoadicional = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Lugardestent = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Paisrecep = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Rznsocrecep = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance, and it is read only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The constructors and initialize write these backing fields directly, which bypasses
      /// SetDirty; only the property setters report changes.
      /// </summary>
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Ciudadrecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Codpaisrecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Compraid ;
      protected int gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Cp ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Deptorecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Dirrecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Docrecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Infoadicional ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Lugardestent ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Paisrecep ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Rznsocrecep ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor_Tipodocrecep ;
      #endregion
   }
}
