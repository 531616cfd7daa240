/*
 * Carries seven text settings for the General part of Impresion and exposes them to XML, SOAP and
 * JSON. Both constructors leave every field as an empty string: the parameterless one assigns them
 * directly and the context one calls initialize. Until a setter stores something else, the getters
 * therefore return an empty string rather than null. Each setter stores its value and passes a
 * lowercase-tailed name to SetDirty. ToJSON reads all seven values through the getters and writes
 * them in a fixed order, whatever they hold.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.General")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.General" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General : GxUserType
   {
      /// <summary>
      /// This constructor repeats the assignments in initialize instead of calling it. A field
      /// added to one list must also be added to the other, otherwise objects created by
      /// XmlSerializer would start with that field null.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpcotacao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpdestacaradenda = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpemail = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpmedpagamento = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparceiro = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparsoftware = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpsitio = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which resets all seven fields to empty
      /// strings.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up the key in a static table created empty on first use and never filled here, so
      /// the result is always null.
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
      /// Unlike the container classes, this writes every property, including empty ones. Example: a
      /// fresh object produces seven keys, from EmpImpCotacao to EmpImpSitio, each mapped to an
      /// empty string. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpCotacao", gxTpr_Empimpcotacao, false);
         AddObjectProperty("EmpImpDestacarAdenda", gxTpr_Empimpdestacaradenda, false);
         AddObjectProperty("EmpImpEmail", gxTpr_Empimpemail, false);
         AddObjectProperty("EmpImpMedPagamento", gxTpr_Empimpmedpagamento, false);
         AddObjectProperty("EmpImpParceiro", gxTpr_Empimpparceiro, false);
         AddObjectProperty("EmpImpParSoftware", gxTpr_Empimpparsoftware, false);
         AddObjectProperty("EmpImpSitio", gxTpr_Empimpsitio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The SOAP, XML and JSON names use this mixed-case spelling, while the setter passes
      /// Empimpcotacao to SetDirty. The two spellings are kept apart in each property, so a rename
      /// has to update both.
      /// </summary>
      [SoapElement(ElementName="EmpImpCotacao" )]
      [XmlElement(ElementName="EmpImpCotacao"  )]
      public string gxTpr_Empimpcotacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpcotacao ;
         }
         // Stores the value as given, null included; a null then reaches AddObjectProperty
         // unchanged when ToJSON runs.
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpcotacao = value;
            SetDirty("Empimpcotacao");
         }
      }

      /// <summary>
      /// The same rule applies: the element name is EmpImpDestacarAdenda and the dirty name is
      /// Empimpdestacaradenda, and the two differ only in letter case.
      /// </summary>
      [SoapElement(ElementName="EmpImpDestacarAdenda" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda"  )]
      public string gxTpr_Empimpdestacaradenda
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpdestacaradenda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpdestacaradenda = value;
            SetDirty("Empimpdestacaradenda");
         }
      }

      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpemail ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      /// <summary>
      /// The getter returns the stored field unchanged, and the setter passes Empimpmedpagamento to
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpImpMedPagamento" )]
      [XmlElement(ElementName="EmpImpMedPagamento"  )]
      public string gxTpr_Empimpmedpagamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpmedpagamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpmedpagamento = value;
            SetDirty("Empimpmedpagamento");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparceiro ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      /// <summary>
      /// Here the serialized name EmpImpParSoftware and the dirty name Empimpparsoftware again
      /// differ only in letter case.
      /// </summary>
      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparsoftware ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      /// <summary>
      /// This is the last property and matches the last key written by ToJSON; adding a new
      /// property means extending ToJSON as well as both constructor paths.
      /// </summary>
      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpsitio ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all seven fields to empty strings. Because the setters are not used here, no field
      /// is passed to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpcotacao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpdestacaradenda = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpemail = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpmedpagamento = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparceiro = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparsoftware = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpsitio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Each class in this group has its own private static table, which no code in this class
      /// writes to.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The fields are declared without initializers and are null until one of the constructors
      /// assigns the empty string.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpcotacao ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpdestacaradenda ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpemail ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpmedpagamento ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparceiro ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpparsoftware ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General_Empimpsitio ;
      #endregion
   }
}
