/*
 * A flat item holding a name, a long sequential number and a short origin code. It serializes
 * under the bare root and type name Item, with an empty namespace. Setters mark each field dirty,
 * and ToJSON always emits all three keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAuxModComerciais_Item : GxUserType
   {
      /// <summary>
      /// Only the name is set here. The numeric fields default to 0, the same as after initialize.
      /// </summary>
      public SdtSDTAuxModComerciais_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAuxModComerciais_Item_Modcomnome = "";
      }

      public SdtSDTAuxModComerciais_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared across items and never populated in the shown code, so every
      /// lookup returns null.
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
         // An untouched item outputs ModComNome as an empty string, ModComSequencial 0 and
         // SocModComOrigem 0.
         AddObjectProperty("ModComNome", gxTpr_Modcomnome, false);
         AddObjectProperty("ModComSequencial", gxTpr_Modcomsequencial, false);
         AddObjectProperty("SocModComOrigem", gxTpr_Socmodcomorigem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ModComNome" )]
      [XmlElement(ElementName="ModComNome"  )]
      public string gxTpr_Modcomnome
      {
         get {
            return gxTv_SdtSDTAuxModComerciais_Item_Modcomnome ;
         }
         set {
            gxTv_SdtSDTAuxModComerciais_Item_Modcomnome = value;
            // Dirty names drop the inner capitals; for example, element ModComNome is tracked as
            // Modcomnome.
            SetDirty("Modcomnome");
         }
      }

      [SoapElement(ElementName="ModComSequencial" )]
      [XmlElement(ElementName="ModComSequencial"  )]
      public long gxTpr_Modcomsequencial
      {
         get {
            return gxTv_SdtSDTAuxModComerciais_Item_Modcomsequencial ;
         }
         set {
            gxTv_SdtSDTAuxModComerciais_Item_Modcomsequencial = value;
            SetDirty("Modcomsequencial");
         }
      }

      [SoapElement(ElementName="SocModComOrigem" )]
      [XmlElement(ElementName="SocModComOrigem"  )]
      public short gxTpr_Socmodcomorigem
      {
         get {
            return gxTv_SdtSDTAuxModComerciais_Item_Socmodcomorigem ;
         }
         set {
            gxTv_SdtSDTAuxModComerciais_Item_Socmodcomorigem = value;
            SetDirty("Socmodcomorigem");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTAuxModComerciais_Item_Modcomnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAuxModComerciais_Item_Modcomnome ;
      protected long gxTv_SdtSDTAuxModComerciais_Item_Modcomsequencial ;
      protected short gxTv_SdtSDTAuxModComerciais_Item_Socmodcomorigem ;
      #endregion
   }
}
