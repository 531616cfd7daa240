/*
 * Holds one entry of a nested list in the SDTMigracionDatosRecibidos structure: two strings, three
 * decimals and one short. Each member has a gxTpr_ property that XmlSerializer, SOAP and the JSON
 * writer use. Every setter writes its protected backing field and then calls SetDirty with a
 * lowercase key, so the GxUserType base records which members were assigned. ToJSON adds all six
 * members under the names shown in their XmlElement attributes. The constructors and initialize
 * only give the strings a value (empty string). The numeric members start at 0 and are left alone
 * when the object is reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsRetPercCredFItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsRetPercCredFItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It assigns the strings without calling
      /// initialize, so it sets no context, and the numeric fields stay at their default of 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpercodigo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretperinfoadicional = "";
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem( IGxContext context )
      {
         this.context = context;
         // The context is stored first. initialize then fills the string fields without going
         // through the setters, so no member starts dirty.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is private and static, so all instances share it. No code in this class ever
         // adds an entry, so the lookup finds nothing and the method returns null for every input.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // The flag passed here is not read by the bool overload, so ToJSON() and ToJSON(false)
         // emit the same properties.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Properties are written in the order listed, which is alphabetical by JSON name. Each
         // JSON name differs in case from its SetDirty key (EntIteRetPerCodigo versus
         // Entiteretpercodigo), so the two must be kept in step by hand.
         AddObjectProperty("EntIteRetPerCodigo", gxTpr_Entiteretpercodigo, false);
         AddObjectProperty("EntIteRetPerInfoAdicional", gxTpr_Entiteretperinfoadicional, false);
         AddObjectProperty("EntIteRetPerMntRecencion", gxTpr_Entiteretpermntrecencion, false);
         AddObjectProperty("EntIteRetPerMntSujRetencion", gxTpr_Entiteretpermntsujretencion, false);
         AddObjectProperty("EntIteRetPerSecuencial", gxTpr_Entiteretpersecuencial, false);
         AddObjectProperty("EntIteRetPerTasa", gxTpr_Entiteretpertasa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntIteRetPerCodigo" )]
      [XmlElement(ElementName="EntIteRetPerCodigo"  )]
      public string gxTpr_Entiteretpercodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpercodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpercodigo = value;
            // Going through the setter is what marks a member dirty. Code that writes the gxTv_
            // field directly, as the constructors do, leaves it unmarked.
            SetDirty("Entiteretpercodigo");
         }
      }

      [SoapElement(ElementName="EntIteRetPerInfoAdicional" )]
      [XmlElement(ElementName="EntIteRetPerInfoAdicional"  )]
      public string gxTpr_Entiteretperinfoadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretperinfoadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretperinfoadicional = value;
            SetDirty("Entiteretperinfoadicional");
         }
      }

      [SoapElement(ElementName="EntIteRetPerMntRecencion" )]
      [XmlElement(ElementName="EntIteRetPerMntRecencion"  )]
      public decimal gxTpr_Entiteretpermntrecencion
      {
         // The amount is a decimal, so a value such as 0.1 is kept exactly in base ten, with no
         // binary rounding.
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntrecencion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntrecencion = value;
            SetDirty("Entiteretpermntrecencion");
         }
      }

      [SoapElement(ElementName="EntIteRetPerMntSujRetencion" )]
      [XmlElement(ElementName="EntIteRetPerMntSujRetencion"  )]
      public decimal gxTpr_Entiteretpermntsujretencion
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntsujretencion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntsujretencion = value;
            SetDirty("Entiteretpermntsujretencion");
         }
      }

      [SoapElement(ElementName="EntIteRetPerSecuencial" )]
      [XmlElement(ElementName="EntIteRetPerSecuencial"  )]
      public short gxTpr_Entiteretpersecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpersecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpersecuencial = value;
            SetDirty("Entiteretpersecuencial");
         }
      }

      [SoapElement(ElementName="EntIteRetPerTasa" )]
      [XmlElement(ElementName="EntIteRetPerTasa"  )]
      public decimal gxTpr_Entiteretpertasa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpertasa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpertasa = value;
            SetDirty("Entiteretpertasa");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpercodigo = "";
         // Only the two strings are reset here. If initialize runs on an object already in use,
         // the three decimals and the short keep their current values.
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretperinfoadicional = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpercodigo ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretperinfoadicional ;
      /// <summary>
      /// Starts at 0m. Neither constructor nor initialize assigns it.
      /// </summary>
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntrecencion ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpermntsujretencion ;
      /// <summary>
      /// Starts at 0, like the other numeric members, and is bounded by the short range, -32768 to
      /// 32767.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpersecuencial ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem_Entiteretpertasa ;
      #endregion
   }
}
