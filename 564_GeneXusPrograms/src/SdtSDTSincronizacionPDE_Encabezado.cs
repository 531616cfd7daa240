/*
 * Holds six values as a GxUserType for XML, SOAP and JSON: two bool flags, the long PdeCodigo, and
 * three strings, PdeNETInstalado, PdeNomeMaquina and PdeSOInstalado. The flags start false and the
 * long starts at zero. The parameterless constructor and initialize both set the three strings to
 * empty strings, so no construction path leaves them null. Every setter stores the value and then
 * calls SetDirty with a field name whose casing differs from the wire name; for example, the wire
 * name isReorganizar is recorded as Isreorganizar.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE.Encabezado")]
   [XmlType(TypeName="SDTSincronizacionPDE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE_Encabezado : GxUserType
   {
      public SdtSDTSincronizacionPDE_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenetinstalado = "";
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenomemaquina = "";
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdesoinstalado = "";
      }

      public SdtSDTSincronizacionPDE_Encabezado( IGxContext context )
      {
         // The context is stored before initialize runs, so any later lazy work on this instance
         // has it available.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lookup table is static and is created lazily on the first call. It is never filled in
      /// this class, so any key maps to null.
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

      public override void ToJSON( bool includeState)
      {
         // All six entries are added unconditionally, in the order shown, whatever the flag values
         // are.
         AddObjectProperty("isReorganizar", gxTpr_Isreorganizar, false);
         AddObjectProperty("Istemcfeoffline", gxTpr_Istemcfeoffline, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("PdeNETInstalado", gxTpr_Pdenetinstalado, false);
         AddObjectProperty("PdeNomeMaquina", gxTpr_Pdenomemaquina, false);
         AddObjectProperty("PdeSOInstalado", gxTpr_Pdesoinstalado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XML element name and the ToJSON key are written separately. Both use the lower-case
      /// isReorganizar, so changing one without the other would make the two formats disagree.
      /// </summary>
      [SoapElement(ElementName="isReorganizar" )]
      [XmlElement(ElementName="isReorganizar"  )]
      public bool gxTpr_Isreorganizar
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Isreorganizar ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Isreorganizar = value;
            SetDirty("Isreorganizar");
         }
      }

      [SoapElement(ElementName="Istemcfeoffline" )]
      [XmlElement(ElementName="Istemcfeoffline"  )]
      public bool gxTpr_Istemcfeoffline
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Istemcfeoffline ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Istemcfeoffline = value;
            SetDirty("Istemcfeoffline");
         }
      }

      /// <summary>
      /// PdeCodigo is a long and keeps zero until it is assigned; zero is still written to every
      /// output.
      /// </summary>
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="PdeNETInstalado" )]
      [XmlElement(ElementName="PdeNETInstalado"  )]
      public string gxTpr_Pdenetinstalado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenetinstalado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenetinstalado = value;
            SetDirty("Pdenetinstalado");
         }
      }

      [SoapElement(ElementName="PdeNomeMaquina" )]
      [XmlElement(ElementName="PdeNomeMaquina"  )]
      public string gxTpr_Pdenomemaquina
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenomemaquina ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenomemaquina = value;
            SetDirty("Pdenomemaquina");
         }
      }

      [SoapElement(ElementName="PdeSOInstalado" )]
      [XmlElement(ElementName="PdeSOInstalado"  )]
      public string gxTpr_Pdesoinstalado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdesoinstalado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdesoinstalado = value;
            SetDirty("Pdesoinstalado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// These three defaults mirror the parameterless constructor. A new string field needs its
      /// default in both places to keep null out of either path.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenetinstalado = "";
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenomemaquina = "";
         gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdesoinstalado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTSincronizacionPDE_Encabezado_Isreorganizar ;
      protected bool gxTv_SdtSDTSincronizacionPDE_Encabezado_Istemcfeoffline ;
      protected long gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdecodigo ;
      protected string gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenetinstalado ;
      protected string gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdenomemaquina ;
      protected string gxTv_SdtSDTSincronizacionPDE_Encabezado_Pdesoinstalado ;
      #endregion
   }
}
