/*
 * Wraps a single long code, FsuEmpCodigo, as a serializable GeneXus item for the RangosSucursales
 * list. The setter reports changes through SetDirty, and ToJSON always emits the value, so a code
 * that was never set appears as zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosCAE.DatosCAE.RangosItem.RangosSucursalesItem")]
   [XmlType(TypeName="SDTMigracionDatosCAE.DatosCAE.RangosItem.RangosSucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem : GxUserType
   {
      public SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks in this class's own private static table, which is created empty on first use and
      /// never filled, so the result is null for every key.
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

      /// <summary>
      /// Always emits FsuEmpCodigo, ignores includeState, and passes false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FsuEmpCodigo", gxTpr_Fsuempcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="FsuEmpCodigo" )]
      [XmlElement(ElementName="FsuEmpCodigo"  )]
      public long gxTpr_Fsuempcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem_Fsuempcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem_Fsuempcodigo = value;
            SetDirty("Fsuempcodigo");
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
      protected long gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem_Fsuempcodigo ;
      #endregion
   }
}
