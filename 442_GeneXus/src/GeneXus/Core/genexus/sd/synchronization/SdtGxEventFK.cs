/*
 * Holds two optional string lists, FK and FKMap, in the forms XML/SOAP, JSON and REST
 * serialization use, with a null flag for each list. The lists live in fields that stay null until
 * a getter creates an empty one. The XML-facing getters create the list without side effects,
 * while the XmlIgnore getters also clear the null flag and call SetDirty. ToJSON writes a list
 * whenever it exists, but ShouldSerializeSdtJson and the REST wrapper count it only when it also
 * has items. SdtGxEventFK_RESTInterface wraps one instance for DataContract serialization and
 * reads and writes both lists through it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Core.genexus.sd.synchronization
{
   [XmlRoot(ElementName="GxEventFK")]
   [XmlType(TypeName="GxEventFK" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGxEventFK : GxUserType
   {
      public SdtGxEventFK( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context constructor runs initialize, which sets both null flags to true. The
      /// parameterless constructor leaves both flags false and both lists null.
      /// </summary>
      public SdtGxEventFK(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks the JSON name up in a static table that is created on the first call and shared by
      /// all instances. This class adds no entries, so a key that is not found gives null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds a list only when its field is not null. An empty list that a getter has created is
      /// still written here, even though ShouldSerializeSdtJson ignores it.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtGxEventFK_Fk != null )
         {
            AddObjectProperty("FK", gxTv_SdtGxEventFK_Fk, false);
         }
         if ( gxTv_SdtGxEventFK_Fkmap != null )
         {
            AddObjectProperty("FKMap", gxTv_SdtGxEventFK_Fkmap, false);
         }
         return  ;
      }

      /// <summary>
      /// XML and SOAP view of FK, where each string becomes an FKItem element inside FK. Reading
      /// through this property creates an empty list if needed. Unlike gxTpr_Fk, it neither clears
      /// the null flag nor calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="FK" )]
      [XmlArray(ElementName="FK"  )]
      [XmlArrayItemAttribute(ElementName="FKItem"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Fk_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtGxEventFK_Fk == null )
            {
               gxTv_SdtGxEventFK_Fk = new GxSimpleCollection<String>();
            }
            return gxTv_SdtGxEventFK_Fk ;
         }

         // Clears the null flag but does not call SetDirty. Assigning null stores null, so the
         // next get creates a new empty list.
         set {
            gxTv_SdtGxEventFK_Fk_N = false;
            gxTv_SdtGxEventFK_Fk = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Fk
      {
         // Even a plain read acts like a change here. It creates the list if absent, clears the
         // null flag and calls SetDirty with Fk.
         get {
            if ( gxTv_SdtGxEventFK_Fk == null )
            {
               gxTv_SdtGxEventFK_Fk = new GxSimpleCollection<String>();
            }
            gxTv_SdtGxEventFK_Fk_N = false;
            SetDirty("Fk");
            return gxTv_SdtGxEventFK_Fk ;
         }

         set {
            gxTv_SdtGxEventFK_Fk_N = false;
            gxTv_SdtGxEventFK_Fk = value;
            SetDirty("Fk");
         }
      }

      /// <summary>
      /// Returns FK to its unset state, with the flag true and the field null.
      /// gxTv_SdtGxEventFK_Fk_IsNull then returns true until a getter or setter assigns a list.
      /// </summary>
      public void gxTv_SdtGxEventFK_Fk_SetNull( )
      {
         gxTv_SdtGxEventFK_Fk_N = true;
         gxTv_SdtGxEventFK_Fk = null;
         return  ;
      }

      /// <summary>
      /// Tests only the field, not the _N flag, so after any getter has created an empty list this
      /// returns false.
      /// </summary>
      public bool gxTv_SdtGxEventFK_Fk_IsNull( )
      {
         if (gxTv_SdtGxEventFK_Fk == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the list exists and has at least one item, so an empty list counts the same
      /// as null. ShouldSerializeSdtJson and the REST wrapper's getter depend on this test.
      /// </summary>
      public bool ShouldSerializegxTpr_Fk_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtGxEventFK_Fk != null && gxTv_SdtGxEventFK_Fk.Count > 0) ;
      }

      /// <summary>
      /// XML and SOAP view of FKMap, written as FKMapItem elements, with the same lazy creation as
      /// the FK view above.
      /// </summary>
      [SoapElement(ElementName="FKMap" )]
      [XmlArray(ElementName="FKMap"  )]
      [XmlArrayItemAttribute(ElementName="FKMapItem"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Fkmap_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtGxEventFK_Fkmap == null )
            {
               gxTv_SdtGxEventFK_Fkmap = new GxSimpleCollection<String>();
            }
            return gxTv_SdtGxEventFK_Fkmap ;
         }

         set {
            gxTv_SdtGxEventFK_Fkmap_N = false;
            gxTv_SdtGxEventFK_Fkmap = value;
         }

      }

      /// <summary>
      /// Same read-marks-dirty behavior as gxTpr_Fk, using the name Fkmap.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Fkmap
      {
         get {
            if ( gxTv_SdtGxEventFK_Fkmap == null )
            {
               gxTv_SdtGxEventFK_Fkmap = new GxSimpleCollection<String>();
            }
            gxTv_SdtGxEventFK_Fkmap_N = false;
            SetDirty("Fkmap");
            return gxTv_SdtGxEventFK_Fkmap ;
         }

         set {
            gxTv_SdtGxEventFK_Fkmap_N = false;
            gxTv_SdtGxEventFK_Fkmap = value;
            SetDirty("Fkmap");
         }
      }

      public void gxTv_SdtGxEventFK_Fkmap_SetNull( )
      {
         gxTv_SdtGxEventFK_Fkmap_N = true;
         gxTv_SdtGxEventFK_Fkmap = null;
         return  ;
      }

      public bool gxTv_SdtGxEventFK_Fkmap_IsNull( )
      {
         if (gxTv_SdtGxEventFK_Fkmap == null)
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Fkmap_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtGxEventFK_Fkmap != null && gxTv_SdtGxEventFK_Fkmap.Count > 0) ;
      }

      /// <summary>
      /// True when at least one of the two lists has items. With both lists null or empty, the
      /// object reports that it has nothing to write.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Fk_GxSimpleCollection_Json() || ShouldSerializegxTpr_Fkmap_GxSimpleCollection_Json() ;
      }

      /// <summary>
      /// Backed by a static field, so setting TypeInfo on any instance changes it for every
      /// SdtGxEventFK.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
      get {
         return _typeProps;
      }
      set {
         _typeProps = value;
      }
      }

      /// <summary>
      /// Marks both lists as null through their flags only; it neither creates nor clears the
      /// collections.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGxEventFK_Fk_N = true;
         gxTv_SdtGxEventFK_Fkmap_N = true;

         return  ;
      }

      static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected bool gxTv_SdtGxEventFK_Fk_N;
      protected bool gxTv_SdtGxEventFK_Fkmap_N;
      protected GxSimpleCollection<String> gxTv_SdtGxEventFK_Fk = null ;
      protected GxSimpleCollection<String> gxTv_SdtGxEventFK_Fkmap = null ;
   }

   [DataContract(Name=@"GxEventFK", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtGxEventFK_RESTInterface : GxGenericCollectionItem<SdtGxEventFK>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGxEventFK_RESTInterface( ) : base()
      {
      }

      public SdtGxEventFK_RESTInterface( SdtGxEventFK psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// EmitDefaultValue false, together with the null returned for an empty list, leaves FK out
      /// of the output when it has no items; a list of zero strings produces no FK member. A
      /// non-empty read goes through sdt.gxTpr_Fk, so it also calls SetDirty on the wrapped object.
      /// </summary>
      [DataMemberAttribute(Name="FK", Order=0, EmitDefaultValue= false)]

      public GxSimpleCollection<String> gxTpr_Fk
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Fk_GxSimpleCollection_Json() )
               return sdt.gxTpr_Fk ;
            return null ;
         }

         // Passes the list to the wrapped object's tracked setter, which clears the null flag and
         // calls SetDirty.
         set {
            sdt.gxTpr_Fk = value;
         }
      }

      [DataMemberAttribute(Name="FKMap", Order=1, EmitDefaultValue= false)]

      public GxSimpleCollection<String> gxTpr_Fkmap
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Fkmap_GxSimpleCollection_Json() )
               return sdt.gxTpr_Fkmap ;
            return null ;
         }

         set {
            sdt.gxTpr_Fkmap = value;
         }
      }

      public SdtGxEventFK sdt
      {
         get {
            return (SdtGxEventFK)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContract deserialization fills the members. Both setters write through
      /// sdt, so without a wrapped instance they would throw NullReferenceException. The instance
      /// created here has no context, and its null flags are false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGxEventFK() ;
         }
      }
   }
}
