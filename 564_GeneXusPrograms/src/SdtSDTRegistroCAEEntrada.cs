/*
 * Pairs a CAE part and an Encabezado part, each created on the first read of its getter. Below it,
 * SdtSDTRegistroCAEEntrada_RESTInterface wraps an instance for DataContract serialization and
 * forwards each member to the wrapped object. The ShouldSerialize..._Json methods report whether a
 * part has been set. The REST getters use them so that an unset part comes back as null and, with
 * EmitDefaultValue=false, is left out of the output instead of being created empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAEEntrada")]
   [XmlType(TypeName="SDTRegistroCAEEntrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAEEntrada : GxUserType
   {
      public SdtSDTRegistroCAEEntrada( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroCAEEntrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled here, so every lookup returns null.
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
         // The fields are tested directly so that ToJSON never triggers the lazy creation in the
         // getters. A part that was never touched is simply omitted.
         if ( gxTv_SdtSDTRegistroCAEEntrada_Cae != null )
         {
            AddObjectProperty("CAE", gxTv_SdtSDTRegistroCAEEntrada_Cae, false);
         }
         if ( gxTv_SdtSDTRegistroCAEEntrada_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRegistroCAEEntrada_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAE" )]
      [XmlElement(ElementName="CAE"  )]
      public SdtSDTRegistroCAEEntrada_CAE gxTpr_Cae
      {
         get {
            if ( gxTv_SdtSDTRegistroCAEEntrada_Cae == null )
            {
               gxTv_SdtSDTRegistroCAEEntrada_Cae = new SdtSDTRegistroCAEEntrada_CAE(context);
            }
            return gxTv_SdtSDTRegistroCAEEntrada_Cae ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_Cae = value;
            SetDirty("Cae");
         }
      }

      /// <summary>
      /// True only once the CAE field holds an object, either from an earlier gxTpr_Cae read or
      /// from a set. It checks the field because calling the getter would create the part and make
      /// the answer always true.
      /// </summary>
      public bool ShouldSerializegxTpr_Cae_Json( )
      {
         return (gxTv_SdtSDTRegistroCAEEntrada_Cae != null) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRegistroCAEEntrada_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRegistroCAEEntrada_Encabezado == null )
            {
               gxTv_SdtSDTRegistroCAEEntrada_Encabezado = new SdtSDTRegistroCAEEntrada_Encabezado(context);
            }
            return gxTv_SdtSDTRegistroCAEEntrada_Encabezado ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Same rule for Encabezado. Note that any earlier read of gxTpr_Encabezado, even one that
      /// only inspected it, makes this return true.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTRegistroCAEEntrada_Encabezado != null) ;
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
      protected SdtSDTRegistroCAEEntrada_CAE gxTv_SdtSDTRegistroCAEEntrada_Cae=null ;
      protected SdtSDTRegistroCAEEntrada_Encabezado gxTv_SdtSDTRegistroCAEEntrada_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The DataContract name matches the XmlRoot name of the wrapped class, so REST and XML output
   /// use the same root name.
   /// </summary>
   [DataContract(Name="SDTRegistroCAEEntrada" , Namespace="")]
   public class SdtSDTRegistroCAEEntrada_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAEEntrada>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAEEntrada_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAEEntrada_RESTInterface( SdtSDTRegistroCAEEntrada psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CAE", Order=0, EmitDefaultValue=false)]
      public SdtSDTRegistroCAEEntrada_CAE_RESTInterface gxTpr_Cae
      {
         get {
            // Runs the check first because reading sdt.gxTpr_Cae would create an empty part. Each
            // read builds a new wrapper object around the current part.
            if (sdt.ShouldSerializegxTpr_Cae_Json()) return new SdtSDTRegistroCAEEntrada_CAE_RESTInterface(sdt.gxTpr_Cae) ; else return null ;
         }

         set {
            // value must not be null, because its sdt is read. The wrapped part replaces the
            // current one, and SetDirty runs through the SDT's own setter.
            sdt.gxTpr_Cae = value.sdt;
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTRegistroCAEEntrada_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Order=1 places Encabezado after CAE in DataContract output. An unset part returns
            // null and is omitted.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTRegistroCAEEntrada_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      /// <summary>
      /// A typed view of the base class's Sdt, cast on every read. Setting it replaces the object
      /// this wrapper forwards to.
      /// </summary>
      public SdtSDTRegistroCAEEntrada sdt
      {
         get {
            return (SdtSDTRegistroCAEEntrada)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// member setters above run. This creates an empty SDT first. It is built without a context,
      /// so parts created later through its getters get no context either.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAEEntrada() ;
         }
      }
      #endregion
   }
   #endregion
}
