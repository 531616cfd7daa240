/*
 * Holds a return made of an Encabezado header and a ListaCFE collection of CFE entries, and
 * exposes it both as XML and SOAP and, through a wrapper class, as a REST data contract. Both
 * children are created only when their getter is first read. ToJSON and the ShouldSerialize
 * methods test the fields directly, so a child that was never read or assigned is left out of the
 * output. The REST wrapper keeps a reference to one instance of the main class. Its getters wrap
 * the children only when the matching ShouldSerialize method allows it, and its setters write back
 * into that same instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML binds to this type through this root name. The children use their own element names,
   /// shown below.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFERetorno")]
   [XmlType(TypeName="SDTEnvioCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno : GxUserType
   {
      /// <summary>
      /// Serializers build the object this way. Both children stay null until they are read or
      /// assigned.
      /// </summary>
      public SdtSDTEnvioCFERetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context that the lazy getters later pass to the child objects they create. It
      /// then calls initialize.
      /// </summary>
      public SdtSDTEnvioCFERetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any name, because the shared static table is created empty and nothing
      /// here fills it.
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
         // Reads the field and not the property, because the property's getter would create an
         // empty header just to serialize it.
         if ( gxTv_SdtSDTEnvioCFERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFERetorno_Encabezado, false);
         }
         // Only null is checked here. An empty list that already exists is still written, whereas
         // the REST form below drops it.
         if ( gxTv_SdtSDTEnvioCFERetorno_Listacfe != null )
         {
            AddObjectProperty("ListaCFE", gxTv_SdtSDTEnvioCFERetorno_Listacfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFERetorno_Encabezado gxTpr_Encabezado
      {
         // Reading this property always gives a non-null header, because the first read creates
         // one with the stored context. Assigning null brings back the lazy creation on the next
         // read.
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_Encabezado == null )
            {
               gxTv_SdtSDTEnvioCFERetorno_Encabezado = new SdtSDTEnvioCFERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// True once the header exists, whether it was created by a read or assigned. The REST getter
      /// uses this to decide whether to emit the header.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEnvioCFERetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="ListaCFE" )]
      [XmlArray(ElementName="ListaCFE"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTpr_Listacfe
      {
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_Listacfe == null )
            {
               // Creates an empty collection. The two strings appear to name the item type and its
               // namespace.
               gxTv_SdtSDTEnvioCFERetorno_Listacfe = new GXBaseCollection<SdtSDTEnvioCFERetorno_CFE>( context, "SDTEnvioCFERetorno.CFE", "");
            }
            return gxTv_SdtSDTEnvioCFERetorno_Listacfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Listacfe = value;
            // The name given to SetDirty is Listacfe, while the XML and JSON name is ListaCFE.
            SetDirty("Listacfe");
         }
      }

      /// <summary>
      /// Needs both a collection and at least one entry. For example, a list with 0 entries gives
      /// false, and a list with 2 entries gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFERetorno_Listacfe != null && gxTv_SdtSDTEnvioCFERetorno_Listacfe.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets nothing. Both children rely on their getters instead.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Starts null on purpose. These two nulls are what ToJSON and the ShouldSerialize methods
      /// test.
      /// </summary>
      protected SdtSDTEnvioCFERetorno_Encabezado gxTv_SdtSDTEnvioCFERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTv_SdtSDTEnvioCFERetorno_Listacfe=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data contract name matches the XML root, so both forms use the same outer name.
   /// </summary>
   [DataContract(Name="SDTEnvioCFERetorno" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the wrapper with no inner instance. checkSdt supplies one during deserialization.
      /// </summary>
      public SdtSDTEnvioCFERetorno_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance. Reads and writes through this wrapper act on that same object.
      /// </summary>
      public SdtSDTEnvioCFERetorno_RESTInterface( SdtSDTEnvioCFERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEnvioCFERetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Returns null when there is no header. Because EmitDefaultValue is false, the
            // Encabezado member is then left out, not written as null.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEnvioCFERetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Dereferences the incoming value, so a null wrapper passed here throws. The wrapped
            // header is shared, not copied.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="ListaCFE", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface> gxTpr_Listacfe
      {
         get {
            // Follows the rule that needs a non-null list with at least one entry. An empty list
            // is therefore left out of the REST output.
            if ( sdt.ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface>(sdt.gxTpr_Listacfe);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming items into the instance's own list. The getter on the instance
            // creates that list if it does not exist yet, so there is always a target.
            value.LoadCollection(sdt.gxTpr_Listacfe);
         }
      }

      /// <summary>
      /// Typed access to the object held by the base class. The cast fails if some other type was
      /// stored there.
      /// </summary>
      public SdtSDTEnvioCFERetorno sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this method sdt would be null
      /// when the property setters above run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Replaces the instance only when it is missing, so a wrapper built around an existing
         // instance keeps it.
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
