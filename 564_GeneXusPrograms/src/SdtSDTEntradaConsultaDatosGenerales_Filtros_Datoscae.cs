/*
 * Carries seven string values for the DatosCAE part of a filter. They serialize as XML, SOAP and
 * JSON, and as a data contract through the REST wrapper. Each value lives in one protected field;
 * its gxTpr_ property returns it, and the setter writes it and then calls SetDirty with the
 * field's own name. Both constructors leave all seven fields as empty strings, so ToJSON and the
 * data contract emit every member unless a caller has assigned null. The REST wrapper holds no
 * values and forwards every property to the wrapped instance, which checkSdt creates while a data
 * contract is being read.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales.Filtros.DatosCAE")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales.Filtros.DatosCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae : GxUserType
   {
      /// <summary>
      /// Sets the fields inline instead of calling initialize. Any field added to the class must be
      /// reset both here and in initialize for the two construction paths to agree.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caedatos = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caetipo = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeserie = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal = "";
      }

      /// <summary>
      /// Stores the context first, then empties every field through initialize. Because initialize
      /// assigns the fields directly, construction calls no SetDirty.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in a static table shared by all instances, created on the first call. A
      /// key the table does not hold yields null, since the Hashtable indexer does not throw.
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
      /// Emits all seven values in a fixed order, each read through its getter. CAESerie and
      /// CAEEspecial keep their own capitalization, which differs from the other names and from
      /// their SetDirty keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caedatos", gxTpr_Caedatos, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("Caefchvencimentohasta", gxTpr_Caefchvencimentohasta, false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("Caecodcausal", gxTpr_Caecodcausal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A setter accepts null, which replaces the empty-string default, and ToJSON then reads that
      /// null through the getter.
      /// </summary>
      [SoapElement(ElementName="Caedatos" )]
      [XmlElement(ElementName="Caedatos"  )]
      public string gxTpr_Caedatos
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caedatos ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caedatos = value;
            SetDirty("Caedatos");
         }
      }

      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public string gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caetipo ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeserie ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeserie = value;
            // The SetDirty key Caeserie differs in case from the element name CAESerie.
            // Caeespecial and CAEEspecial below differ in the same way.
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="Caefchvencimentohasta" )]
      [XmlElement(ElementName="Caefchvencimentohasta"  )]
      public string gxTpr_Caefchvencimentohasta
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta ;
         }
         set {
            // The value is stored as plain text. No format is checked or converted here, so any
            // string is accepted.
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = value;
            SetDirty("Caefchvencimentohasta");
         }
      }

      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public string gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeespecial ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="Caecodcausal" )]
      [XmlElement(ElementName="Caecodcausal"  )]
      public string gxTpr_Caecodcausal
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal = value;
            SetDirty("Caecodcausal");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the same seven fields as the parameterless constructor, by direct assignment, so no
      /// SetDirty call is made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caedatos = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caetipo = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeserie = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table serves all instances; JsonMap creates it on its first call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caedatos ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caetipo ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeserie ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caeespecial ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Carries the same seven members, numbered 0 to 6 by DataMember Order in the same sequence
   /// ToJSON uses. Each property reads or writes the wrapped instance and keeps no copy.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaDatosGenerales.Filtros.DatosCAE" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_RESTInterface( SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Caedatos", Order=0 )]
      public string gxTpr_Caedatos
      {
         get {
            return sdt.gxTpr_Caedatos ;
         }

         set {
            // Writes go through the inner setter, so they reach SetDirty just as direct writes on
            // the inner object do.
            sdt.gxTpr_Caedatos = value;
         }
      }

      [DataMember( Name="Caetipo", Order=1 )]
      public string gxTpr_Caetipo
      {
         get {
            return sdt.gxTpr_Caetipo ;
         }

         set {
            sdt.gxTpr_Caetipo = value;
         }
      }

      [DataMember( Name="CAESerie", Order=2 )]
      public string gxTpr_Caeserie
      {
         get {
            return sdt.gxTpr_Caeserie ;
         }

         set {
            sdt.gxTpr_Caeserie = value;
         }
      }

      [DataMember( Name="Caefchvencimentohasta", Order=3 )]
      public string gxTpr_Caefchvencimentohasta
      {
         get {
            return sdt.gxTpr_Caefchvencimentohasta ;
         }

         set {
            sdt.gxTpr_Caefchvencimentohasta = value;
         }
      }

      [DataMember( Name="Caenroautorizacion", Order=4 )]
      public string gxTpr_Caenroautorizacion
      {
         get {
            return sdt.gxTpr_Caenroautorizacion ;
         }

         set {
            sdt.gxTpr_Caenroautorizacion = value;
         }
      }

      [DataMember( Name="CAEEspecial", Order=5 )]
      public string gxTpr_Caeespecial
      {
         get {
            return sdt.gxTpr_Caeespecial ;
         }

         set {
            sdt.gxTpr_Caeespecial = value;
         }
      }

      [DataMember( Name="Caecodcausal", Order=6 )]
      public string gxTpr_Caecodcausal
      {
         get {
            return sdt.gxTpr_Caecodcausal ;
         }

         set {
            sdt.gxTpr_Caecodcausal = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt. Every property above dereferences it, so it must be set before
      /// any of them is used.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not call constructors, so without this the first member
      /// assignment would meet a null sdt. The object created here starts with empty strings and no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae() ;
         }
      }
      #endregion
   }
   #endregion
}
