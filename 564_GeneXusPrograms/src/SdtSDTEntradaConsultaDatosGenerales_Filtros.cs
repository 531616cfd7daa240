/*
 * Groups two optional child objects, Datoscae and Datoscertificado, for XML, SOAP, JSON and REST
 * data-contract serialization. A child field stays null until its getter is read or a value is
 * set, and the getter then creates an empty child with the parent's context. Serialization decides
 * presence from the fields, not the getters: ToJSON and the ShouldSerialize methods skip a null
 * child, and the REST wrapper returns null for it, which EmitDefaultValue=false leaves out.
 * Reading a getter before serializing therefore makes an empty child appear in the output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales.Filtros")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros : GxUserType
   {
      /// <summary>
      /// Leaves both children null and context unassigned, so a child created later by a getter
      /// receives that unset context.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Reads the fields rather than the getters, so writing JSON never creates a child. A child
      /// already created empty by a getter is still written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae != null )
         {
            AddObjectProperty("Datoscae", gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado != null )
         {
            AddObjectProperty("Datoscertificado", gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datoscae" )]
      [XmlElement(ElementName="Datoscae"  )]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae gxTpr_Datoscae
      {
         // Creates the child on the first read, so callers never get null here. The setter stores
         // whatever it is given, and assigning null makes the next read create a fresh child.
         get {
            if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae == null )
            {
               gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae = new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae(context);
            }
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae = value;
            SetDirty("Datoscae");
         }
      }

      /// <summary>
      /// Tests the field rather than the getter, because the getter would create the child and the
      /// check would always be true.
      /// </summary>
      public bool ShouldSerializegxTpr_Datoscae_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae != null) ;
      }

      [SoapElement(ElementName="Datoscertificado" )]
      [XmlElement(ElementName="Datoscertificado"  )]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado gxTpr_Datoscertificado
      {
         get {
            if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado == null )
            {
               gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado = new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado(context);
            }
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado = value;
            SetDirty("Datoscertificado");
         }
      }

      public bool ShouldSerializegxTpr_Datoscertificado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado != null) ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae=null ;
      protected SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Converts between the inner child objects and their own REST wrappers. Each read builds a new
   /// wrapper around the same child, so changes made through that wrapper reach this object.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaDatosGenerales.Filtros" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros_RESTInterface( SdtSDTEntradaConsultaDatosGenerales_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Datoscae", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_RESTInterface gxTpr_Datoscae
      {
         get {
            // Checking first keeps the getter below from creating a child. A null result is left
            // out of the output because EmitDefaultValue is false.
            if (sdt.ShouldSerializegxTpr_Datoscae_Json()) return new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae_RESTInterface(sdt.gxTpr_Datoscae) ; else return null ;
         }

         set {
            // The incoming wrapper must not be null, because its sdt is read without a check.
            sdt.gxTpr_Datoscae = value.sdt;
         }
      }

      [DataMember( Name="Datoscertificado", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_RESTInterface gxTpr_Datoscertificado
      {
         get {
            if (sdt.ShouldSerializegxTpr_Datoscertificado_Json()) return new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_RESTInterface(sdt.gxTpr_Datoscertificado) ; else return null ;
         }

         set {
            sdt.gxTpr_Datoscertificado = value.sdt;
         }
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors. This runs before any member is set, so
      /// the setters above have an inner object to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaDatosGenerales_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
