/*
 * Holds the Sucursal name string as a GeneXus user type nested under DashAlcance, where the
 * parent's getter creates it on demand with its own context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashAlcance.Sucursal")]
   [XmlType(TypeName="DashAlcance.Sucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashAlcance_Sucursal : GxUserType
   {
      public SdtDashAlcance_Sucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashAlcance_Sucursal_Nombre = "";
      }

      /// <summary>
      /// Takes the context passed down from the parent and runs initialize, which resets the name
      /// to empty text.
      /// </summary>
      public SdtDashAlcance_Sucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any key, since the lazily created static table stays empty.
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
      /// Nombre is written every time, empty on a new object; includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Nombre", gxTpr_Nombre, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Nombre" )]
      [XmlElement(ElementName="Nombre"  )]
      public string gxTpr_Nombre
      {
         get {
            return gxTv_SdtDashAlcance_Sucursal_Nombre ;
         }
         // Replaces the name as given and passes "Nombre" to SetDirty, the same member name used
         // in the XML element.
         set {
            gxTv_SdtDashAlcance_Sucursal_Nombre = value;
            SetDirty("Nombre");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDashAlcance_Sucursal_Nombre = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashAlcance_Sucursal_Nombre ;
      #endregion
   }
}
