/*
 * Holds one group entry: a short value and a lazily created collection of
 * SdtSDTPerUsuario_Grupos_Objetos items, exposed through properties that XmlSerializer, SOAP and
 * the JSON writer all read. Setters store the field and then call SetDirty with a lowercase key,
 * while ToJSON reads the same fields under their mixed-case names. The collection is built on the
 * first read of gxTpr_Objetoscollection, so XML output always has an Objetoscollection element.
 * ToJSON leaves that element out until something has read or assigned the list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTPerUsuario.Grupos")]
   [XmlType(TypeName="SDTPerUsuario.Grupos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTPerUsuario_Grupos : GxUserType
   {
      public SdtSDTPerUsuario_Grupos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTPerUsuario_Grupos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static table that all instances share and that is created on the
      /// first call. This class never adds entries, so every key returns null.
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
         if ( gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection != null )
         {
            AddObjectProperty("Objetoscollection", gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection, false);
         }
         AddObjectProperty("SisObjGrupo", gxTpr_Sisobjgrupo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Objetoscollection" )]
      [XmlArray(ElementName="Objetoscollection"  )]
      [XmlArrayItemAttribute(ElementName="Objetos" , IsNullable=false )]
      public GXBaseCollection<SdtSDTPerUsuario_Grupos_Objetos> gxTpr_Objetoscollection
      {
         get {
            if ( gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection == null )
            {
               // The new collection takes the current context, which the parameterless constructor
               // never assigns, and the item type name used for its elements. Creating it here
               // makes no SetDirty call; only assigning a whole list through the setter does.
               gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection = new GXBaseCollection<SdtSDTPerUsuario_Grupos_Objetos>( context, "SDTPerUsuario.Grupos.Objetos", "");
            }
            return gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection = value;
            SetDirty("Objetoscollection");
         }
      }

      [SoapElement(ElementName="SisObjGrupo" )]
      [XmlElement(ElementName="SisObjGrupo"  )]
      public short gxTpr_Sisobjgrupo
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Sisobjgrupo ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Sisobjgrupo = value;
            SetDirty("Sisobjgrupo");
         }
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
      protected GXBaseCollection<SdtSDTPerUsuario_Grupos_Objetos> gxTv_SdtSDTPerUsuario_Grupos_Objetoscollection=null ;
      protected short gxTv_SdtSDTPerUsuario_Grupos_Sisobjgrupo ;
      #endregion
   }
}
