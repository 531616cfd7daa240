/*
 * Holds one counted entry beneath a branch: a short type code and a long count, written to JSON
 * under the keys CANTIDAD and CFETipo and to XML under the same element names. It has no reference
 * members, so both constructors leave only numeric fields at zero and initialize does nothing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem.TipoItem")]
   [XmlType(TypeName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem.TipoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem : GxUserType
   {
      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table that all instances share; it stays empty, so lookups
      /// return null.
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
         // Both values are always written, so a count and a type code left at their defaults
         // appear as 0, exactly as if 0 had been assigned; the output cannot tell an unset field
         // from a zero one.
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public long gxTpr_Cantidad
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cantidad ;
         }
         set {
            // The count is a long, so values above the 32767 limit of the short CFETipo fit here;
            // SetDirty receives Cantidad, not the JSON key CANTIDAD.
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cfetipo = value;
            SetDirty("Cfetipo");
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
      protected long gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cantidad ;
      protected short gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem_Cfetipo ;
      #endregion
   }
}
