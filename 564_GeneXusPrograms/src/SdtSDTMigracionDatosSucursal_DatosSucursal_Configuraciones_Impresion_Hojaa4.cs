/*
 * Carries nine text settings for Hojaa4 under Impresion and exposes them to XML, SOAP and JSON.
 * Both constructors set every field to an empty string: the parameterless one does it directly and
 * the context one goes through initialize. As a result, the getters never return null unless a
 * setter stored null. Each property pairs a mixed-case serialized name with a lowercase-tailed
 * name passed to SetDirty. ToJSON writes all nine values through the getters in a fixed order,
 * whether or not they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized documents refer to this dotted name with no namespace, so the text must stay as it
   /// is for existing XML to load.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Hojaa4")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Hojaa4" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It duplicates the nine assignments in initialize
      /// instead of calling it, so both lists must be kept the same length and order, or a field
      /// will start null for objects built one way but not the other.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpcolcodigo = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdadosemissor = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdescrecacimanetohoja = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdesrecitens = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpfonte = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpindfaturacao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpmontototal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimppercivaa4 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpsubtottopohoja = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, which gives all nine fields their empty
      /// default.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on first call and is never given entries in this class,
      /// so any non-null key returns null; a null key makes Hashtable throw.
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
      /// All nine properties are written, whatever their value. Example: if only gxTpr_Empimpfonte
      /// was set, the output still has nine keys, eight of them empty strings and EmpImpFonte
      /// holding the stored text. includeState does not change the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpColCodigo", gxTpr_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTpr_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoHoja", gxTpr_Empimpdescrecacimanetohoja, false);
         AddObjectProperty("EmpImpDesRecItens", gxTpr_Empimpdesrecitens, false);
         AddObjectProperty("EmpImpFonte", gxTpr_Empimpfonte, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTpr_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpMontoTotal", gxTpr_Empimpmontototal, false);
         AddObjectProperty("EmpImpPercIVAA4", gxTpr_Empimppercivaa4, false);
         AddObjectProperty("EmpImpSubTotTopoHoja", gxTpr_Empimpsubtottopohoja, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name is EmpImpColCodigo and the setter reports Empimpcolcodigo; the two differ
      /// only in letter case.
      /// </summary>
      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpcolcodigo ;
         }
         // Stores the value without checks, so null or any text is kept as given, and the name is
         // then passed to SetDirty.
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      /// <summary>
      /// The getter returns the field as stored; after either constructor it is an empty string.
      /// </summary>
      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      /// <summary>
      /// This is the longest name in the group. The serialized name EmpImpDescRecAcimaNetoHoja and
      /// the dirty name Empimpdescrecacimanetohoja have to be edited together.
      /// </summary>
      [SoapElement(ElementName="EmpImpDescRecAcimaNetoHoja" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoHoja"  )]
      public string gxTpr_Empimpdescrecacimanetohoja
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdescrecacimanetohoja ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdescrecacimanetohoja = value;
            SetDirty("Empimpdescrecacimanetohoja");
         }
      }

      /// <summary>
      /// The serialized name EmpImpDesRecItens pairs with the dirty name Empimpdesrecitens.
      /// </summary>
      [SoapElement(ElementName="EmpImpDesRecItens" )]
      [XmlElement(ElementName="EmpImpDesRecItens"  )]
      public string gxTpr_Empimpdesrecitens
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdesrecitens ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdesrecitens = value;
            SetDirty("Empimpdesrecitens");
         }
      }

      /// <summary>
      /// The value is a plain string. This class neither parses nor validates it, so its format
      /// depends entirely on what callers store.
      /// </summary>
      [SoapElement(ElementName="EmpImpFonte" )]
      [XmlElement(ElementName="EmpImpFonte"  )]
      public string gxTpr_Empimpfonte
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpfonte ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpfonte = value;
            SetDirty("Empimpfonte");
         }
      }

      /// <summary>
      /// The serialized name EmpImpIndFaturacao pairs with the dirty name Empimpindfaturacao.
      /// </summary>
      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      /// <summary>
      /// Although the value is a string, nothing here converts it to or from a number, and it is
      /// written to JSON as text.
      /// </summary>
      [SoapElement(ElementName="EmpImpMontoTotal" )]
      [XmlElement(ElementName="EmpImpMontoTotal"  )]
      public string gxTpr_Empimpmontototal
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpmontototal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpmontototal = value;
            SetDirty("Empimpmontototal");
         }
      }

      /// <summary>
      /// The name ends in A4 in its serialized form and in a4 in the dirty name; only the letter
      /// case differs.
      /// </summary>
      [SoapElement(ElementName="EmpImpPercIVAA4" )]
      [XmlElement(ElementName="EmpImpPercIVAA4"  )]
      public string gxTpr_Empimppercivaa4
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimppercivaa4 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimppercivaa4 = value;
            SetDirty("Empimppercivaa4");
         }
      }

      /// <summary>
      /// This is the last property, and it matches the last key written by ToJSON. Adding a
      /// property needs changes to ToJSON, both constructor paths and the field list.
      /// </summary>
      [SoapElement(ElementName="EmpImpSubTotTopoHoja" )]
      [XmlElement(ElementName="EmpImpSubTotTopoHoja"  )]
      public string gxTpr_Empimpsubtottopohoja
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpsubtottopohoja ;
         }
         set {
            // As with every setter here, the field is assigned before SetDirty is called, so the
            // stored value is already in place when that call is made.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpsubtottopohoja = value;
            SetDirty("Empimpsubtottopohoja");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all nine fields to empty strings without going through the setters, so none of them
      /// is passed to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpcolcodigo = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdadosemissor = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdescrecacimanetohoja = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdesrecitens = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpfonte = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpindfaturacao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpmontototal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimppercivaa4 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpsubtottopohoja = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This private static table belongs to this class only, and each instance calls JsonMap on
      /// the same object.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The fields have no initializers; they are null only until a constructor sets them to the
      /// empty string.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpcolcodigo ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdadosemissor ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdescrecacimanetohoja ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpdesrecitens ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpfonte ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpindfaturacao ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpmontototal ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimppercivaa4 ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4_Empimpsubtottopohoja ;
      #endregion
   }
}
