/*
 * Nested record under SDTWizardLicenciamiento holding four strings, a collection of
 * InicializarDataExecucaoTarefaItem entries and one Resolucionautorizadora object. Both
 * constructors set the strings to empty. The collection and the nested object stay null until
 * their getter creates them with the stored context. ToJSON always writes the four strings, but
 * adds the collection and the nested object only when their fields are non-null. Reading a child
 * through its property therefore changes later output: an untouched child is omitted, while a
 * child that has been read is written even if it is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardLicenciamiento.DatosSolicitacion")]
   [XmlType(TypeName="SDTWizardLicenciamiento.DatosSolicitacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardLicenciamiento_DatosSolicitacion : GxUserType
   {
      /// <summary>
      /// Does not assign context, so any child a getter builds later receives whatever the base
      /// type holds in that field.
      /// </summary>
      public SdtSDTWizardLicenciamiento_DatosSolicitacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Chaveparceiro = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Emailsolicitante = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Especificacionlicencia = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Nomesolicitante = "";
      }

      /// <summary>
      /// Context must be stored before initialize() so that children created later by the getters
      /// share it.
      /// </summary>
      public SdtSDTWizardLicenciamiento_DatosSolicitacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shares the pattern of the other types: a static, initially empty map, so every lookup
      /// returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("EmailSolicitante", gxTpr_Emailsolicitante, false);
         AddObjectProperty("EspecificacionLicencia", gxTpr_Especificacionlicencia, false);
         // Checks the field, not the property, so serialization never creates the collection.
         if ( gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa != null )
         {
            AddObjectProperty("InicializarDataExecucaoTarefa", gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa, false);
         }
         AddObjectProperty("NomeSolicitante", gxTpr_Nomesolicitante, false);
         // Same guard as the collection: an object that was never read or assigned stays out of
         // the JSON.
         if ( gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora != null )
         {
            AddObjectProperty("Resolucionautorizadora", gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="EmailSolicitante" )]
      [XmlElement(ElementName="EmailSolicitante"  )]
      public string gxTpr_Emailsolicitante
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Emailsolicitante ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Emailsolicitante = value;
            SetDirty("Emailsolicitante");
         }
      }

      [SoapElement(ElementName="EspecificacionLicencia" )]
      [XmlElement(ElementName="EspecificacionLicencia"  )]
      public string gxTpr_Especificacionlicencia
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Especificacionlicencia ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Especificacionlicencia = value;
            SetDirty("Especificacionlicencia");
         }
      }

      /// <summary>
      /// Element name and item name must stay in step with the item class's XmlType for XML input
      /// to bind to this collection.
      /// </summary>
      [SoapElement(ElementName="InicializarDataExecucaoTarefa" )]
      [XmlArray(ElementName="InicializarDataExecucaoTarefa"  )]
      [XmlArrayItemAttribute(ElementName="InicializarDataExecucaoTarefaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem> gxTpr_Inicializardataexecucaotarefa
      {
         get {
            // Returns the existing collection or builds an empty one. Adding items to the returned
            // collection goes through the collection itself and does not call SetDirty here.
            if ( gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa == null )
            {
               gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa = new GXBaseCollection<SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem>( context, "SDTWizardLicenciamiento.DatosSolicitacion.InicializarDataExecucaoTarefaItem", "");
            }
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa = value;
            SetDirty("Inicializardataexecucaotarefa");
         }
      }

      [SoapElement(ElementName="NomeSolicitante" )]
      [XmlElement(ElementName="NomeSolicitante"  )]
      public string gxTpr_Nomesolicitante
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Nomesolicitante ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Nomesolicitante = value;
            SetDirty("Nomesolicitante");
         }
      }

      [SoapElement(ElementName="Resolucionautorizadora" )]
      [XmlElement(ElementName="Resolucionautorizadora"  )]
      public SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora gxTpr_Resolucionautorizadora
      {
         // The first read builds an empty object whose four numbers are all 0.
         get {
            if ( gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora == null )
            {
               gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora = new SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora(context);
            }
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora = value;
            SetDirty("Resolucionautorizadora");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the four strings; the collection and the nested object stay null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Chaveparceiro = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Emailsolicitante = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Especificacionlicencia = "";
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Nomesolicitante = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Chaveparceiro ;
      protected string gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Emailsolicitante ;
      protected string gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Especificacionlicencia ;
      protected GXBaseCollection<SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem> gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Inicializardataexecucaotarefa=null ;
      protected string gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Nomesolicitante ;
      protected SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora=null ;
      #endregion
   }
}
