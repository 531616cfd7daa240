/*
 * Holds one pair of decimal values, CANTIDAD and ESTADO, as a GeneXus user type that can be
 * written as XML, SOAP or JSON. Values go in through the gxTpr_ properties, whose setters also
 * report the change to SetDirty, and come out through ToJSON, which always emits both members even
 * when they hold the default 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashAcusesItem")]
   [XmlType(TypeName="DashAcusesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashAcuses_DashAcusesItem : GxUserType
   {
      public SdtDashAcuses_DashAcusesItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context for the base type and then runs initialize, which has nothing to reset
      /// here since both decimal fields already start at 0.
      /// </summary>
      public SdtDashAcuses_DashAcusesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table and looks the key up; since nothing in this class
      /// adds entries, every lookup returns null, and a null key makes Hashtable throw.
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
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public decimal gxTpr_Cantidad
      {
         get {
            return gxTv_SdtDashAcuses_DashAcusesItem_Cantidad ;
         }
         set {
            gxTv_SdtDashAcuses_DashAcusesItem_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public decimal gxTpr_Estado
      {
         get {
            return gxTv_SdtDashAcuses_DashAcusesItem_Estado ;
         }
         set {
            gxTv_SdtDashAcuses_DashAcusesItem_Estado = value;
            SetDirty("Estado");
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
      protected decimal gxTv_SdtDashAcuses_DashAcusesItem_Cantidad ;
      protected decimal gxTv_SdtDashAcuses_DashAcusesItem_Estado ;
      #endregion
   }
}
