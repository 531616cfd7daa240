/*
 * Holds a record of one flag, three text fields, two short fields and six decimal fields, and
 * carries it between object form, XML or SOAP, and JSON. Each property wraps one protected field,
 * and its setter passes the lower-cased member name to SetDirty after storing. Both constructors
 * make the strings empty; the flag starts false and the numbers start at 0 because nothing assigns
 * them. ToJSON reads the same twelve properties in alphabetical element order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC020")]
   [XmlType(TypeName="SDTNUC020" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC020 : GxUserType
   {
      /// <summary>
      /// This is the constructor XmlSerializer uses. It fills the three strings so that missing
      /// elements do not leave null behind.
      /// </summary>
      public SdtSDTNUC020( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC020_Impapelido = "";
         gxTv_SdtSDTNUC020_Impnome = "";
         gxTv_SdtSDTNUC020_Imppdfleitor = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which produces the same starting state as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTNUC020( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static Hashtable shared by all instances and returns the entry for the
      /// given name. A name that is not present gives null rather than an exception.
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
      /// Emits the flag as a bool, the six sizes as decimals and the two shorts as numbers, not as
      /// text. The includeState argument is not read, so both ToJSON overloads produce the same
      /// output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ImpAjsPagina", gxTpr_Impajspagina, false);
         AddObjectProperty("ImpApelido", gxTpr_Impapelido, false);
         AddObjectProperty("ImpFrmImpresion", gxTpr_Impfrmimpresion, false);
         AddObjectProperty("ImpNome", gxTpr_Impnome, false);
         AddObjectProperty("ImpPDFLeitor", gxTpr_Imppdfleitor, false);
         AddObjectProperty("ImpTamHorDeslocamento", gxTpr_Imptamhordeslocamento, false);
         AddObjectProperty("ImpTamHorMargen", gxTpr_Imptamhormargen, false);
         AddObjectProperty("ImpTamHorPapel", gxTpr_Imptamhorpapel, false);
         AddObjectProperty("ImpTamVerDeslocamento", gxTpr_Imptamverdeslocamento, false);
         AddObjectProperty("ImpTamVerMargen", gxTpr_Imptamvermargen, false);
         AddObjectProperty("ImpTamVerPapel", gxTpr_Imptamverpapel, false);
         AddObjectProperty("ImpTmpLimite", gxTpr_Imptmplimite, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A bool that is never assigned in either constructor, so it starts false; XML and JSON
      /// always include it, even when it was never set.
      /// </summary>
      [SoapElement(ElementName="ImpAjsPagina" )]
      [XmlElement(ElementName="ImpAjsPagina"  )]
      public bool gxTpr_Impajspagina
      {
         get {
            return gxTv_SdtSDTNUC020_Impajspagina ;
         }
         set {
            gxTv_SdtSDTNUC020_Impajspagina = value;
            SetDirty("Impajspagina");
         }
      }

      [SoapElement(ElementName="ImpApelido" )]
      [XmlElement(ElementName="ImpApelido"  )]
      public string gxTpr_Impapelido
      {
         get {
            return gxTv_SdtSDTNUC020_Impapelido ;
         }
         set {
            gxTv_SdtSDTNUC020_Impapelido = value;
            SetDirty("Impapelido");
         }
      }

      /// <summary>
      /// A short whose allowed values are not checked here; any short is stored and serialized as
      /// given.
      /// </summary>
      [SoapElement(ElementName="ImpFrmImpresion" )]
      [XmlElement(ElementName="ImpFrmImpresion"  )]
      public short gxTpr_Impfrmimpresion
      {
         get {
            return gxTv_SdtSDTNUC020_Impfrmimpresion ;
         }
         set {
            gxTv_SdtSDTNUC020_Impfrmimpresion = value;
            SetDirty("Impfrmimpresion");
         }
      }

      [SoapElement(ElementName="ImpNome" )]
      [XmlElement(ElementName="ImpNome"  )]
      public string gxTpr_Impnome
      {
         get {
            return gxTv_SdtSDTNUC020_Impnome ;
         }
         set {
            gxTv_SdtSDTNUC020_Impnome = value;
            SetDirty("Impnome");
         }
      }

      [SoapElement(ElementName="ImpPDFLeitor" )]
      [XmlElement(ElementName="ImpPDFLeitor"  )]
      public string gxTpr_Imppdfleitor
      {
         get {
            return gxTv_SdtSDTNUC020_Imppdfleitor ;
         }
         set {
            gxTv_SdtSDTNUC020_Imppdfleitor = value;
            SetDirty("Imppdfleitor");
         }
      }

      /// <summary>
      /// The six decimal properties, horizontal and vertical in pairs, start at 0m and accept any
      /// decimal without a range or sign check. A decimal keeps the scale it was given, so 1.50m is
      /// stored and written differently from 1.5m. XmlSerializer writes decimals with an
      /// invariant-culture dot separator, whatever the machine's culture.
      /// </summary>
      [SoapElement(ElementName="ImpTamHorDeslocamento" )]
      [XmlElement(ElementName="ImpTamHorDeslocamento"  )]
      public decimal gxTpr_Imptamhordeslocamento
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamhordeslocamento ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamhordeslocamento = value;
            SetDirty("Imptamhordeslocamento");
         }
      }

      [SoapElement(ElementName="ImpTamHorMargen" )]
      [XmlElement(ElementName="ImpTamHorMargen"  )]
      public decimal gxTpr_Imptamhormargen
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamhormargen ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamhormargen = value;
            SetDirty("Imptamhormargen");
         }
      }

      /// <summary>
      /// No relation to the margin or offset values is enforced; a margin larger than this size is
      /// stored without complaint.
      /// </summary>
      [SoapElement(ElementName="ImpTamHorPapel" )]
      [XmlElement(ElementName="ImpTamHorPapel"  )]
      public decimal gxTpr_Imptamhorpapel
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamhorpapel ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamhorpapel = value;
            SetDirty("Imptamhorpapel");
         }
      }

      [SoapElement(ElementName="ImpTamVerDeslocamento" )]
      [XmlElement(ElementName="ImpTamVerDeslocamento"  )]
      public decimal gxTpr_Imptamverdeslocamento
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamverdeslocamento ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamverdeslocamento = value;
            SetDirty("Imptamverdeslocamento");
         }
      }

      [SoapElement(ElementName="ImpTamVerMargen" )]
      [XmlElement(ElementName="ImpTamVerMargen"  )]
      public decimal gxTpr_Imptamvermargen
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamvermargen ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamvermargen = value;
            SetDirty("Imptamvermargen");
         }
      }

      [SoapElement(ElementName="ImpTamVerPapel" )]
      [XmlElement(ElementName="ImpTamVerPapel"  )]
      public decimal gxTpr_Imptamverpapel
      {
         get {
            return gxTv_SdtSDTNUC020_Imptamverpapel ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptamverpapel = value;
            SetDirty("Imptamverpapel");
         }
      }

      /// <summary>
      /// A short, so XML input outside -32768 to 32767 fails deserialization for the whole
      /// document.
      /// </summary>
      [SoapElement(ElementName="ImpTmpLimite" )]
      [XmlElement(ElementName="ImpTmpLimite"  )]
      public short gxTpr_Imptmplimite
      {
         get {
            return gxTv_SdtSDTNUC020_Imptmplimite ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptmplimite = value;
            SetDirty("Imptmplimite");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three string fields and does so directly, so no SetDirty call is made. The
      /// flag and the numeric fields keep their current values when this is called again on an
      /// object in use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC020_Impapelido = "";
         gxTv_SdtSDTNUC020_Impnome = "";
         gxTv_SdtSDTNUC020_Imppdfleitor = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A static table, so every instance in the process shares it; JsonMap creates it on first
      /// use.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTNUC020_Impajspagina ;
      protected string gxTv_SdtSDTNUC020_Impapelido ;
      protected short gxTv_SdtSDTNUC020_Impfrmimpresion ;
      protected string gxTv_SdtSDTNUC020_Impnome ;
      protected string gxTv_SdtSDTNUC020_Imppdfleitor ;
      protected decimal gxTv_SdtSDTNUC020_Imptamhordeslocamento ;
      protected decimal gxTv_SdtSDTNUC020_Imptamhormargen ;
      protected decimal gxTv_SdtSDTNUC020_Imptamhorpapel ;
      protected decimal gxTv_SdtSDTNUC020_Imptamverdeslocamento ;
      protected decimal gxTv_SdtSDTNUC020_Imptamvermargen ;
      protected decimal gxTv_SdtSDTNUC020_Imptamverpapel ;
      protected short gxTv_SdtSDTNUC020_Imptmplimite ;
      #endregion
   }
}
