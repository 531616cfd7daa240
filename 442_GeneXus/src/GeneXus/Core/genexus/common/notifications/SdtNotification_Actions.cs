/*
 * Models the actions attached to a notification: one default action and a list of custom UI
 * actions. The class carries XML/SOAP attributes, a JSON writer and a REST wrapper for the
 * data-contract serializer. Both sub-objects are created lazily by their getters, and the getters
 * and setters report changes through SetDirty. The ShouldSerialize methods decide what the REST
 * view emits. A default action counts only if its own ShouldSerializeSdtJson is true, and the list
 * counts only if it holds at least one item. The REST class reads and writes straight through to
 * the wrapped instance, so both views share one state.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlSerializerFormat]
   [XmlType(TypeName =  "Notification.Actions" , Namespace = "GeneXus" )]
   [XmlRoot(ElementName = "Notification.Actions" )]
   [Serializable]
   public class SdtNotification_Actions : GxUserType
   {
      /// <summary>
      /// Leaves context unset and does not run initialize, so both _N flags keep the bool default
      /// of false; the REST wrapper's deserialization hook builds instances this way.
      /// </summary>
      public SdtNotification_Actions( )
      {
      }

      /// <summary>
      /// Stores the context that the lazy getters hand to the sub-objects they create, then marks
      /// both members as null through initialize.
      /// </summary>
      public SdtNotification_Actions( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances; nothing in this class adds entries, so JsonMap returns null for
      /// every name it is asked about.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Emits only members whose reference is set: a null DefaultAction or a null collection is
      /// left out, while a created but empty collection is still added. The includeState flag is
      /// not read here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtNotification_Actions_Defaultaction != null )
         {
            AddObjectProperty("DefaultAction", gxTv_SdtNotification_Actions_Defaultaction, false);
         }

         if ( gxTv_SdtNotification_Actions_Customuiactions != null )
         {
            AddObjectProperty("CustomUIActions", gxTv_SdtNotification_Actions_Customuiactions, false);
         }

      }
      #endregion

      #region Properties

      [XmlElement(ElementName = "DefaultAction")]
      [SoapElement(ElementName = "DefaultAction" )]
      public GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_DefaultAction gxTpr_Defaultaction
      {
         // Creates the default action on first read, so merely reading the property makes IsNull
         // return false afterwards; every read also clears the _N flag and marks the member dirty,
         // even when nothing changes.
         get {
            if ( gxTv_SdtNotification_Actions_Defaultaction == null )
            {
               gxTv_SdtNotification_Actions_Defaultaction = new GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_DefaultAction(context);
            }
            gxTv_SdtNotification_Actions_Defaultaction_N = false;
            SetDirty("Defaultaction");
            return gxTv_SdtNotification_Actions_Defaultaction ;
         }

         set {
            gxTv_SdtNotification_Actions_Defaultaction_N = false;
            gxTv_SdtNotification_Actions_Defaultaction = value;
            SetDirty("Defaultaction");
         }
      }

      /// <summary>
      /// Clears the reference and raises the _N flag; the next read of gxTpr_Defaultaction creates
      /// a fresh empty object.
      /// </summary>
      public void gxTv_SdtNotification_Actions_Defaultaction_SetNull()
      {
         gxTv_SdtNotification_Actions_Defaultaction_N = true;
         gxTv_SdtNotification_Actions_Defaultaction = null;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtNotification_Actions_Defaultaction_IsNull()
      {
         if (gxTv_SdtNotification_Actions_Defaultaction == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only if the default action exists and has something of its own to write; for example,
      /// a created DefaultAction whose Event was never set returns false and is dropped from the
      /// REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Defaultaction_Json( )
      {
         return (gxTv_SdtNotification_Actions_Defaultaction!=null && gxTv_SdtNotification_Actions_Defaultaction.ShouldSerializeSdtJson()) ;
      }




      [XmlArray(ElementName = "CustomUIActions" )]
      [XmlArrayItemAttribute(ElementName="Action" , IsNullable=false )]
      [SoapElement(ElementName = "CustomUIActions" )]
      public GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_Action> gxTpr_Customuiactions
      {
         // Creates an empty collection on first read and marks the member dirty on every read;
         // unlike the DefaultAction getter it leaves the _N flag alone, which only the setter
         // clears.
         get {
            if ( gxTv_SdtNotification_Actions_Customuiactions == null )
            {
               gxTv_SdtNotification_Actions_Customuiactions = new GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_Action>( context, "Notification.Actions.Action", "");
            }
            SetDirty("Customuiactions");
            return gxTv_SdtNotification_Actions_Customuiactions ;
         }

         set {
            gxTv_SdtNotification_Actions_Customuiactions_N = false;
            gxTv_SdtNotification_Actions_Customuiactions = value;
            SetDirty("Customuiactions");
         }
      }

      public void gxTv_SdtNotification_Actions_Customuiactions_SetNull()
      {
         gxTv_SdtNotification_Actions_Customuiactions_N = true;
         gxTv_SdtNotification_Actions_Customuiactions = null;
      }

      public bool gxTv_SdtNotification_Actions_Customuiactions_IsNull()
      {
         if (gxTv_SdtNotification_Actions_Customuiactions == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// An empty list counts as absent: with Count 0 this returns false, so a created but unfilled
      /// collection is not emitted by the REST view.
      /// </summary>
      public bool ShouldSerializegxTpr_Customuiactions_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtNotification_Actions_Customuiactions != null && gxTv_SdtNotification_Actions_Customuiactions.Count > 0 )  ;
      }




      /// <summary>
      /// True when either member has content; an instance holding only an empty list and an
      /// event-less default action reports false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Defaultaction_Json() || ShouldSerializegxTpr_Customuiactions_GxSimpleCollection_Json();
      }


      #endregion

      #region Declaration
      /// <summary>
      /// True marks a member as null; initialize and SetNull set it, and setters clear it.
      /// </summary>
      protected Boolean gxTv_SdtNotification_Actions_Defaultaction_N ;
      protected Boolean gxTv_SdtNotification_Actions_Customuiactions_N ;

      public void initialize()
      {
         gxTv_SdtNotification_Actions_Defaultaction_N = true;
         gxTv_SdtNotification_Actions_Customuiactions_N = true;

      }

      protected GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_DefaultAction gxTv_SdtNotification_Actions_Defaultaction=null ;
      protected GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_Action> gxTv_SdtNotification_Actions_Customuiactions=null ;
      /// <summary>
      /// Static, so one type-info value is shared by every instance, and a write through TypeInfo
      /// affects all of them.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo{
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
   }

   /// <summary>
   /// Data-contract view of a SdtNotification_Actions held by the base item; each property wraps
   /// the live sub-object on read and writes back into it on set.
   /// </summary>
   [DataContractAttribute( Name = @"Notification.Actions", Namespace = "GeneXus")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtNotification_Actions_RESTInterface : GxGenericCollectionItem<SdtNotification_Actions>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtNotification_Actions_RESTInterface( ) : base()
      {
      }

      public SdtNotification_Actions_RESTInterface( SdtNotification_Actions psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute( Name = "DefaultAction", Order = 0, EmitDefaultValue = false )]

      public  GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_DefaultAction_RESTInterface gxTpr_Defaultaction
      {
         get {
            // Returns null when ShouldSerializegxTpr_Defaultaction_Json is false, and
            // EmitDefaultValue=false then drops the member from the output.
            if ( sdt.ShouldSerializegxTpr_Defaultaction_Json()) return new GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_DefaultAction_RESTInterface(sdt.gxTpr_Defaultaction); else return null;		}

         set {
            sdt.gxTpr_Defaultaction = value.sdt;
         }

      }

      [DataMemberAttribute( Name = "CustomUIActions", Order = 1, EmitDefaultValue = false )]

      public GxGenericCollection< GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_Action_RESTInterface> gxTpr_Customuiactions
      {
         get {
            // Wraps the live collection only when it has items; an empty list yields null and is
            // omitted.
            if ( sdt.ShouldSerializegxTpr_Customuiactions_GxSimpleCollection_Json()) return new GxGenericCollection< GeneXus.Core.genexus.common.notifications.SdtNotification_Actions_Action_RESTInterface>(sdt.gxTpr_Customuiactions); else return null;		}

         set {
            // The incoming wrapper is given the wrapped object's own collection, created on demand
            // by its getter, to load into; the reference held by sdt is not replaced.
            value.LoadCollection(sdt.gxTpr_Customuiactions);
         }

      }

      #endregion

      #region Rest ConverterMethods
      #endregion
      #region Rest SdtInterfaceMethods
      /// <summary>
      /// Casts the item stored by the base class back to this concrete type.
      /// </summary>
      public SdtNotification_Actions sdt
      {
         get {
            return (SdtNotification_Actions)(object)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion
      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook sdt would be
      /// null when the property setters run; the instance made here has no context.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotification_Actions();
         }
      } 

   }
}
