/*
 * Groups a string CK, a long company code, a RUC string and a list of notification items into the
 * SDTCreaNotificacion message. The list is created on first read with the item type name
 * "SDTCreaNotificacion.Notificacion", which matches the XML root of the item class. ToJSON writes
 * the list only if that creation has happened or the list was assigned. Setters call SetDirty with
 * the field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCreaNotificacion")]
   [XmlType(TypeName="SDTCreaNotificacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCreaNotificacion : GxUserType
   {
      /// <summary>
      /// Leaves context unset, so a list created later by the getter is built with that unset
      /// context.
      /// </summary>
      public SdtSDTCreaNotificacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCreaNotificacion_Ck = "";
         gxTv_SdtSDTCreaNotificacion_Empruc = "";
      }

      /// <summary>
      /// Stores the context before anything else, so a list the getter creates later is bound to
      /// it.
      /// </summary>
      public SdtSDTCreaNotificacion( IGxContext context )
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
      /// The three scalars are always written. NOTIFICACIONES is written only when the backing
      /// field is non-null, so a message whose list was never read or set omits the key instead of
      /// sending an empty array.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CK", gxTpr_Ck, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         if ( gxTv_SdtSDTCreaNotificacion_Notificaciones != null )
         {
            AddObjectProperty("NOTIFICACIONES", gxTv_SdtSDTCreaNotificacion_Notificaciones, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Ck ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Empruc ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Serialized as a NOTIFICACIONES element holding one non-nil Notificacion element per item.
      /// The getter creates an empty list bound to this object's context on first access, so merely
      /// reading the property makes ToJSON include the list.
      /// </summary>
      [SoapElement(ElementName="NOTIFICACIONES" )]
      [XmlArray(ElementName="NOTIFICACIONES"  )]
      [XmlArrayItemAttribute(ElementName="Notificacion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCreaNotificacion_Notificacion> gxTpr_Notificaciones
      {
         get {
            if ( gxTv_SdtSDTCreaNotificacion_Notificaciones == null )
            {
               gxTv_SdtSDTCreaNotificacion_Notificaciones = new GXBaseCollection<SdtSDTCreaNotificacion_Notificacion>( context, "SDTCreaNotificacion.Notificacion", "");
            }
            return gxTv_SdtSDTCreaNotificacion_Notificaciones ;
         }
         // Assigning null is accepted, and the next read then replaces it with a new empty list.
         set {
            gxTv_SdtSDTCreaNotificacion_Notificaciones = value;
            SetDirty("Notificaciones");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the two strings only. EmpCodigo and the list are left untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCreaNotificacion_Ck = "";
         gxTv_SdtSDTCreaNotificacion_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCreaNotificacion_Ck ;
      protected long gxTv_SdtSDTCreaNotificacion_Empcodigo ;
      protected string gxTv_SdtSDTCreaNotificacion_Empruc ;
      protected GXBaseCollection<SdtSDTCreaNotificacion_Notificacion> gxTv_SdtSDTCreaNotificacion_Notificaciones=null ;
      #endregion
   }
}
