/*
 * Holds one entry of the SDTNUC026 Empresas list: a long code and a timestamp. ToJSON serializes
 * it to JSON, and XML or SOAP use the name SDTNUC026.EmpresasItem, which is also the item type
 * name the parent collection is created with. Setters store into the protected fields and call
 * SetDirty. The timestamp has a DateTime property for code and a nullable string property for the
 * serializers, where DateTime.MinValue reads as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC026.EmpresasItem")]
   [XmlType(TypeName="SDTNUC026.EmpresasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC026_EmpresasItem : GxUserType
   {
      /// <summary>
      /// The timestamp is left at default(DateTime), which equals DateTime.MinValue, so it reads as
      /// null through the string property.
      /// </summary>
      public SdtSDTNUC026_EmpresasItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTNUC026_EmpresasItem( IGxContext context )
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
         // Both members are always written; the timestamp goes through DateTimeUtil.TToC2 to
         // become text.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("PdeFchHorEliminado", DateTimeUtil.TToC2( gxTpr_Pdefchhoreliminado), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTNUC026_EmpresasItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTNUC026_EmpresasItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="PdeFchHorEliminado" )]
      [XmlElement(ElementName="PdeFchHorEliminado" , IsNullable=true )]
      public string gxTpr_Pdefchhoreliminado_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado).value ;
         }
         set {
            gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhoreliminado
      {
         get {
            return gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado ;
         }
         set {
            gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado = value;
            SetDirty("Pdefchhoreliminado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the timestamp; the company code keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTNUC026_EmpresasItem_Empcodigo ;
      protected DateTime gxTv_SdtSDTNUC026_EmpresasItem_Pdefchhoreliminado ;
      #endregion
   }
}
