/*
 * Header record of the declaration, with four text fields and five numeric fields, read and
 * written through XML, SOAP and the GeneXus JSON writer. The strings start as empty strings and
 * the numbers start at 0. Every field is therefore always present in ToJSON output, even when
 * unset. Each setter stores the value and records a dirty mark. The JSON key, XML element name and
 * dirty name for a field do not always agree in case, so each of the three must be matched
 * separately when renaming.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvElect.Caratula")]
   [XmlType(TypeName="SDTDeclaracionProvElect.Caratula" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvElect_Caratula : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It gives the four strings the same empty
      /// defaults that initialize sets, and the numeric fields already default to 0.
      /// </summary>
      public SdtSDTDeclaracionProvElect_Caratula( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Acepdeclaracion = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Periodo = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Rucproveedor = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Textodeclaracion = "";
      }

      public SdtSDTDeclaracionProvElect_Caratula( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared by all instances. The class adds no
      /// entries, so every name returns null.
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
      /// Writes all nine fields unconditionally, so a fresh header produces empty strings and zeros
      /// rather than missing keys. Several JSON keys differ in case from the dirty names:
      /// "IDEmisor" against "Idemisor", "periodo" against "Periodo", and "TextoDeclaracion" against
      /// "Textodeclaracion".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Acepdeclaracion", gxTpr_Acepdeclaracion, false);
         AddObjectProperty("Cantrucs", gxTpr_Cantrucs, false);
         AddObjectProperty("Cantsolsoft", gxTpr_Cantsolsoft, false);
         AddObjectProperty("IDEmisor", gxTpr_Idemisor, false);
         AddObjectProperty("periodo", gxTpr_Periodo, false);
         AddObjectProperty("Rucproveedor", gxTpr_Rucproveedor, false);
         AddObjectProperty("Secuencia", gxTpr_Secuencia, false);
         AddObjectProperty("TextoDeclaracion", gxTpr_Textodeclaracion, false);
         AddObjectProperty("Zonainformada", gxTpr_Zonainformada, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acepdeclaracion" )]
      [XmlElement(ElementName="Acepdeclaracion"  )]
      public string gxTpr_Acepdeclaracion
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Acepdeclaracion ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Acepdeclaracion = value;
            SetDirty("Acepdeclaracion");
         }
      }

      [SoapElement(ElementName="Cantrucs" )]
      [XmlElement(ElementName="Cantrucs"  )]
      public int gxTpr_Cantrucs
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantrucs ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantrucs = value;
            SetDirty("Cantrucs");
         }
      }

      [SoapElement(ElementName="Cantsolsoft" )]
      [XmlElement(ElementName="Cantsolsoft"  )]
      public int gxTpr_Cantsolsoft
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantsolsoft ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantsolsoft = value;
            SetDirty("Cantsolsoft");
         }
      }

      [SoapElement(ElementName="IDEmisor" )]
      [XmlElement(ElementName="IDEmisor"  )]
      public short gxTpr_Idemisor
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Idemisor ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Idemisor = value;
            SetDirty("Idemisor");
         }
      }

      /// <summary>
      /// The XML element and JSON key are lower-case "periodo", while the property and dirty name
      /// use "Periodo". Input must use the lower-case element name.
      /// </summary>
      [SoapElement(ElementName="periodo" )]
      [XmlElement(ElementName="periodo"  )]
      public string gxTpr_Periodo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Periodo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Periodo = value;
            SetDirty("Periodo");
         }
      }

      [SoapElement(ElementName="Rucproveedor" )]
      [XmlElement(ElementName="Rucproveedor"  )]
      public string gxTpr_Rucproveedor
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Rucproveedor ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Rucproveedor = value;
            SetDirty("Rucproveedor");
         }
      }

      [SoapElement(ElementName="Secuencia" )]
      [XmlElement(ElementName="Secuencia"  )]
      public short gxTpr_Secuencia
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Secuencia ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Secuencia = value;
            SetDirty("Secuencia");
         }
      }

      /// <summary>
      /// The XML element and JSON key are "TextoDeclaracion", but the dirty mark is recorded as
      /// "Textodeclaracion".
      /// </summary>
      [SoapElement(ElementName="TextoDeclaracion" )]
      [XmlElement(ElementName="TextoDeclaracion"  )]
      public string gxTpr_Textodeclaracion
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Textodeclaracion ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Textodeclaracion = value;
            SetDirty("Textodeclaracion");
         }
      }

      [SoapElement(ElementName="Zonainformada" )]
      [XmlElement(ElementName="Zonainformada"  )]
      public short gxTpr_Zonainformada
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Caratula_Zonainformada ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula_Zonainformada = value;
            SetDirty("Zonainformada");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the context constructor the same empty-string defaults as the parameterless one.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Acepdeclaracion = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Periodo = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Rucproveedor = "";
         gxTv_SdtSDTDeclaracionProvElect_Caratula_Textodeclaracion = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDeclaracionProvElect_Caratula_Acepdeclaracion ;
      protected int gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantrucs ;
      protected int gxTv_SdtSDTDeclaracionProvElect_Caratula_Cantsolsoft ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Caratula_Idemisor ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Caratula_Periodo ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Caratula_Rucproveedor ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Caratula_Secuencia ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Caratula_Textodeclaracion ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Caratula_Zonainformada ;
      #endregion
   }
}
