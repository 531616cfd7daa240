/*
 * Holds the header of one received document: an EmpRuc string, the document number, the EntRutEmi
 * string, the series and a short type code. Both constructors default the three strings to empty,
 * and the two numbers start at zero. ToJSON always writes all five values, so it never emits null
 * for a fresh header. Each setter stores its value and then calls SetDirty with a key whose casing
 * differs from the element name, for example Entrutemi against EntRutEmi.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLRecibidos.Encabezado")]
   [XmlType(TypeName="SDTMigracionDatosXMLRecibidos.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLRecibidos_Encabezado : GxUserType
   {
      /// <summary>
      /// Serialization path: sets the three strings itself and leaves context unassigned.
      /// </summary>
      public SdtSDTMigracionDatosXMLRecibidos_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Empruc = "";
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entrutemi = "";
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entserie = "";
      }

      /// <summary>
      /// Runtime path: stores the context first, then initialize applies the same three string
      /// defaults.
      /// </summary>
      public SdtSDTMigracionDatosXMLRecibidos_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any key, because the shared static table is created empty and this class
      /// never fills it.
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
      /// Writes five values, each under the same name as its XmlElement. Keep these calls, the
      /// properties and initialize in step when adding a field, or JSON and XML will disagree.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as text, so leading zeros or separators in the value are kept exactly as given.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// An int, so values up to 2147483647 fit; an unset header reports 0.
      /// </summary>
      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entnumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entrutemi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entserie = value;
            SetDirty("Entserie");
         }
      }

      /// <summary>
      /// A short type code with range -32768 to 32767, defaulting to 0.
      /// </summary>
      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Enttipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Touches only the three strings; Entnumero and Enttipo keep what they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Empruc = "";
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entrutemi = "";
         gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single static table, shared by every instance of this header type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Empruc ;
      protected int gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entnumero ;
      protected string gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entrutemi ;
      protected string gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Entserie ;
      protected short gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado_Enttipo ;
      #endregion
   }
}
