/*
 * Holds seven text values, CFE, Empresa, Parametros, Repositorio, RUT, Usuario and WhiteLabel, and
 * one flag, Isvolverrecibidos, under the element SDTEntradaWebSincronizar.Datos. Each value is
 * exposed by a gxTpr_ property whose setter stores it and calls SetDirty. The XML serializer, the
 * SOAP mapping and ToJSON all go through these properties. Both constructors leave every string
 * empty and the flag false; the flag is false by the default value of bool, since neither
 * constructor assigns it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaWebSincronizar.Datos")]
   [XmlType(TypeName="SDTEntradaWebSincronizar.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaWebSincronizar_Datos : GxUserType
   {
      public SdtSDTEntradaWebSincronizar_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Cfe = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Empresa = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Parametros = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Repositorio = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Rut = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Usuario = "";
         // All seven strings are set here. The bool field needs no line, because it already starts
         // as false.
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Whitelabel = "";
      }

      /// <summary>
      /// Stores the context and runs initialize, which reaches the same state as the parameterless
      /// constructor.
      /// </summary>
      public SdtSDTEntradaWebSincronizar_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static field gives all instances one shared table, created on first use; Hashtable
      /// returns null for a key it does not hold.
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
      /// Emits all eight values, strings and flag alike, with no null or empty checks and in
      /// alphabetical key order. The keys differ from the property spelling in places: gxTpr_Cfe is
      /// written as CFE, gxTpr_Rut as RUT and gxTpr_Whitelabel as WhiteLabel.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFE", gxTpr_Cfe, false);
         AddObjectProperty("Empresa", gxTpr_Empresa, false);
         // The flag is written even when it is false, so a reader always receives the key.
         AddObjectProperty("Isvolverrecibidos", gxTpr_Isvolverrecibidos, false);
         AddObjectProperty("Parametros", gxTpr_Parametros, false);
         AddObjectProperty("Repositorio", gxTpr_Repositorio, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("Usuario", gxTpr_Usuario, false);
         AddObjectProperty("WhiteLabel", gxTpr_Whitelabel, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The property gxTpr_Cfe maps to the element CFE, the same text that ToJSON uses as its key.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlElement(ElementName="CFE"  )]
      public string gxTpr_Cfe
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Cfe ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public string gxTpr_Empresa
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Empresa ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Empresa = value;
            SetDirty("Empresa");
         }
      }

      /// <summary>
      /// The only non-string member. Its element name keeps the same spelling as the JSON key and
      /// as the name given to SetDirty.
      /// </summary>
      [SoapElement(ElementName="Isvolverrecibidos" )]
      [XmlElement(ElementName="Isvolverrecibidos"  )]
      public bool gxTpr_Isvolverrecibidos
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Isvolverrecibidos ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Isvolverrecibidos = value;
            SetDirty("Isvolverrecibidos");
         }
      }

      [SoapElement(ElementName="Parametros" )]
      [XmlElement(ElementName="Parametros"  )]
      public string gxTpr_Parametros
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Parametros ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Parametros = value;
            SetDirty("Parametros");
         }
      }

      [SoapElement(ElementName="Repositorio" )]
      [XmlElement(ElementName="Repositorio"  )]
      public string gxTpr_Repositorio
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Repositorio ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Repositorio = value;
            SetDirty("Repositorio");
         }
      }

      /// <summary>
      /// The external name is all capitals, RUT, while SetDirty gets Rut.
      /// </summary>
      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Rut ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="Usuario" )]
      [XmlElement(ElementName="Usuario"  )]
      public string gxTpr_Usuario
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Usuario ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Usuario = value;
            SetDirty("Usuario");
         }
      }

      /// <summary>
      /// The external name is WhiteLabel, with a capital L, while SetDirty gets Whitelabel.
      /// </summary>
      [SoapElement(ElementName="WhiteLabel" )]
      [XmlElement(ElementName="WhiteLabel"  )]
      public string gxTpr_Whitelabel
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Datos_Whitelabel ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos_Whitelabel = value;
            SetDirty("Whitelabel");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the seven strings to empty but leaves Isvolverrecibidos unchanged, so calling it on
      /// an instance in use keeps a flag that was set to true.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Cfe = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Empresa = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Parametros = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Repositorio = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Rut = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Usuario = "";
         gxTv_SdtSDTEntradaWebSincronizar_Datos_Whitelabel = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Cfe ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Empresa ;
      /// <summary>
      /// Starts false from the language default; neither constructor nor initialize assigns it.
      /// </summary>
      protected bool gxTv_SdtSDTEntradaWebSincronizar_Datos_Isvolverrecibidos ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Parametros ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Repositorio ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Rut ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Usuario ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Datos_Whitelabel ;
      #endregion
   }
}
