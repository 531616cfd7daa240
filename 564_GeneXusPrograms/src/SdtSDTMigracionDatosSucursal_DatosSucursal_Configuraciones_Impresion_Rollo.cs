/*
 * Holds one string setting and two nested groups, Rollo110 and Rollo80, as a GxUserType that the
 * XmlSerializer and the GxUserType JSON writer can both read and fill. The context constructor
 * stores the IGxContext and clears the string. The two child objects stay null until their getters
 * first build them with that same context. ToJSON always writes the string but writes each child
 * only if it already exists. Every property setter reports its own name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These dotted root and type names fix the element name on the wire. Renaming the class leaves
   /// the XML unchanged, but editing these strings changes what the XmlSerializer reads and writes.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo : GxUserType
   {
      /// <summary>
      /// Used by the XmlSerializer. It does not assign context, so children built later by the lazy
      /// getters receive whatever context holds at that time.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Empimpadendaabajotot = "";
      }

      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks names up in one static Hashtable shared by all instances, created on the first call.
      /// Nothing in this class adds entries, so the Hashtable indexer returns null for every key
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
      /// Reads the child backing fields rather than the getters, because a getter would create an
      /// empty child that would then be written. A child that was never touched is therefore left
      /// out of the JSON. The includeState flag is not read in this body.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpAdendaAbajoTot", gxTpr_Empimpadendaabajotot, false);
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 != null )
         {
            AddObjectProperty("Rollo110", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 != null )
         {
            AddObjectProperty("Rollo80", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpImpAdendaAbajoTot" )]
      [XmlElement(ElementName="EmpImpAdendaAbajoTot"  )]
      public string gxTpr_Empimpadendaabajotot
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Empimpadendaabajotot ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Empimpadendaabajotot = value;
            SetDirty("Empimpadendaabajotot");
         }
      }

      [SoapElement(ElementName="Rollo110" )]
      [XmlElement(ElementName="Rollo110"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 gxTpr_Rollo110
      {
         get {
            // On first read, a fresh child is created with this instance's context and kept.
            // Callers therefore get a non-null object even after the setter stored null.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 ;
         }
         set {
            // Null is accepted here. ToJSON then skips Rollo110 until the next get rebuilds an
            // empty one.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 = value;
            SetDirty("Rollo110");
         }
      }

      [SoapElement(ElementName="Rollo80" )]
      [XmlElement(ElementName="Rollo80"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 gxTpr_Rollo80
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 = value;
            SetDirty("Rollo80");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string. The child references are not cleared, so calling this again on a
      /// used object keeps any existing Rollo110 and Rollo80.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Empimpadendaabajotot = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Empimpadendaabajotot ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80=null ;
      #endregion
   }
}
