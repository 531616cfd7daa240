/*
 * Models the AceptacionNSU part of a filter: three strings, Estadorespuesta, Nsuinicial and
 * Nsufinal, plus an optional list of Motivo reasons under MotivosRechazo. The GxUserType class
 * sets the strings to empty in both constructors, so they start non-null. It creates the reason
 * list only when the list's getter is first read. ToJSON always writes the three strings but
 * writes the list only if it exists. The _RESTInterface wrapper forwards each member to the
 * wrapped object and drops the list when it is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU")]
   [XmlType(TypeName="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets the strings to empty itself instead of calling initialize,
      /// and it leaves context unset.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial = "";
      }

      /// <summary>
      /// Sets the context that the lazy list getter passes on, then calls initialize to give the
      /// strings their empty defaults.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shares one lazily created static table across all instances; a name with no entry maps to
      /// null.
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
      /// The three strings are written even when empty, so the JSON always has these keys. The list
      /// is tested through its field, because the getter would create it. A list that exists but is
      /// empty is still added here, for example after a single getter read, although the REST
      /// wrapper would leave it out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo, false);
         }
         AddObjectProperty("Nsufinal", gxTpr_Nsufinal, false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo> gxTpr_Motivosrechazo
      {
         // The first read creates an empty list tagged with the Motivo item type name and tied to
         // the context.
         get {
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo == null )
            {
               gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo = new GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo>( context, "SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU.Motivo", "");
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      /// <summary>
      /// True only for a list with one or more items. This test is stricter than the null test in
      /// ToJSON, so JSON and REST output can differ for an empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Motivosrechazo_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo != null && gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo.Count>0 ) ;
      }

      [SoapElement(ElementName="Nsufinal" )]
      [XmlElement(ElementName="Nsufinal"  )]
      public string gxTpr_Nsufinal
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal = value;
            SetDirty("Nsufinal");
         }
      }

      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public string gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial = value;
            SetDirty("Nsuinicial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings and leaves the reason list as it is, so calling it on an
      /// object in use keeps any reasons already added.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta ;
      protected GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo> gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo=null ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU" , Namespace="")]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_RESTInterface( SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// No EmitDefaultValue here, so the member is always written; it appears as empty text when
      /// the string was never set.
      /// </summary>
      [DataMember( Name="Estadorespuesta", Order=0 )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="MotivosRechazo", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_RESTInterface> gxTpr_Motivosrechazo
      {
         get {
            // Returns a new wrapper on each read, or null when the list is missing or empty, so
            // the member is dropped.
            if ( sdt.ShouldSerializegxTpr_Motivosrechazo_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_RESTInterface>(sdt.gxTpr_Motivosrechazo);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the wrapped list, created if absent, to LoadCollection to be filled from the
            // incoming items; value must not be null.
            value.LoadCollection(sdt.gxTpr_Motivosrechazo);
         }
      }

      /// <summary>
      /// Order values 0 to 3 fix where the members appear: Estadorespuesta, MotivosRechazo,
      /// Nsufinal, Nsuinicial.
      /// </summary>
      [DataMember( Name="Nsufinal", Order=2 )]
      public string gxTpr_Nsufinal
      {
         get {
            return sdt.gxTpr_Nsufinal ;
         }

         set {
            sdt.gxTpr_Nsufinal = value;
         }
      }

      [DataMember( Name="Nsuinicial", Order=3 )]
      public string gxTpr_Nsuinicial
      {
         get {
            return sdt.gxTpr_Nsuinicial ;
         }

         set {
            sdt.gxTpr_Nsuinicial = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast throws if another type was stored there.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU sdt
      {
         get {
            return (SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data contract serializer skips constructors, so this gives the forwarding setters an
      /// empty object to write into before any member arrives.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU() ;
         }
      }
      #endregion
   }
   #endregion
}
