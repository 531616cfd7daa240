/*
 * One company entry within a SDTTotComprovantes month: the strings EmpRazSocial and EmpRuc, the
 * longs Totrecebidosruc and Totrepdiariosruc, and a lazily created Sucursales collection of
 * SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem. Both constructors start
 * the strings at "", and the longs start at 0. ToJSON writes every scalar unconditionally and
 * Sucursales only when its field is non-null, placing Sucursales between EmpRuc and
 * Totrecebidosruc. Each setter stores its value and calls SetDirty with the field's name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem")]
   [XmlType(TypeName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem : GxUserType
   {
      /// <summary>
      /// Only the two strings get defaults. The context is left unassigned, so a collection created
      /// later by the getter uses whatever context the object already holds.
      /// </summary>
      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Emprazsocial = "";
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Empruc = "";
      }

      /// <summary>
      /// Storing the context before initialize ensures the lazily created Sucursales collection is
      /// bound to it.
      /// </summary>
      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Both strings are written even when empty; a never-set entry gives "" for each.
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // Checked on the field so that serialization does not create an empty Sucursales
         // collection itself.
         if ( gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales, false);
         }
         // The two totals are value types, so they are always written, as 0 when never set.
         AddObjectProperty("Totrecebidosruc", gxTpr_Totrecebidosruc, false);
         AddObjectProperty("Totrepdiariosruc", gxTpr_Totrepdiariosruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Emprazsocial = value;
            // The dirty name "Emprazsocial" differs in case from the element name "EmpRazSocial".
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Empruc ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Empruc = value;
            // SetDirty receives "Empruc", while the XML and JSON name is "EmpRuc".
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="SucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem> gxTpr_Sucursales
      {
         // The first read creates an empty collection with the item type name
         // "SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem". After that, ToJSON
         // emits Sucursales even with zero items.
         get {
            if ( gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales == null )
            {
               gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales = new GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem>( context, "SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem", "");
            }
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales ;
         }
         // Assigning null makes ToJSON skip Sucursales until the getter recreates the collection.
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      /// <summary>
      /// Held as a long, so totals beyond 2147483647 fit. It is set independently and is not
      /// derived from the items in Sucursales.
      /// </summary>
      [SoapElement(ElementName="Totrecebidosruc" )]
      [XmlElement(ElementName="Totrecebidosruc"  )]
      public long gxTpr_Totrecebidosruc
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrecebidosruc ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrecebidosruc = value;
            SetDirty("Totrecebidosruc");
         }
      }

      /// <summary>
      /// Also a long, set on its own. Nothing here keeps it in step with Totrecebidosruc or with
      /// the Sucursales items.
      /// </summary>
      [SoapElement(ElementName="Totrepdiariosruc" )]
      [XmlElement(ElementName="Totrepdiariosruc"  )]
      public long gxTpr_Totrepdiariosruc
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrepdiariosruc ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrepdiariosruc = value;
            SetDirty("Totrepdiariosruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. The totals keep their values, and the collection is left as
      /// it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Emprazsocial = "";
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Emprazsocial ;
      protected string gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Empruc ;
      protected GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem> gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Sucursales=null ;
      protected long gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrecebidosruc ;
      protected long gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_Totrepdiariosruc ;
      #endregion
   }
}
