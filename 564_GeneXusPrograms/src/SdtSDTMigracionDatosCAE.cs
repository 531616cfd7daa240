/*
 * Wraps one DatosCAE child object together with an isUltimoLote flag, for XML, SOAP and JSON
 * output. The child is created lazily on the first read of gxTpr_Datoscae, so it stays null until
 * something reads or assigns it. ToJSON tests the field directly so that it never creates the
 * child by itself.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosCAE")]
   [XmlType(TypeName="SDTMigracionDatosCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosCAE : GxUserType
   {
      public SdtSDTMigracionDatosCAE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosCAE( IGxContext context )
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
         // Checks the field rather than gxTpr_Datoscae because the getter would create an empty
         // child. For example, a fresh object that nobody has read emits only isUltimoLote. If
         // gxTpr_Datoscae has been read once, the output also includes an empty DatosCAE.
         if ( gxTv_SdtSDTMigracionDatosCAE_Datoscae != null )
         {
            AddObjectProperty("DatosCAE", gxTv_SdtSDTMigracionDatosCAE_Datoscae, false);
         }
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosCAE" )]
      [XmlElement(ElementName="DatosCAE"  )]
      public SdtSDTMigracionDatosCAE_DatosCAE gxTpr_Datoscae
      {
         // Creates the child with this instance's context on the first read, so the getter never
         // returns null. Assigning null clears the field, and the next read creates a new, empty
         // child.
         get {
            if ( gxTv_SdtSDTMigracionDatosCAE_Datoscae == null )
            {
               gxTv_SdtSDTMigracionDatosCAE_Datoscae = new SdtSDTMigracionDatosCAE_DatosCAE(context);
            }
            return gxTv_SdtSDTMigracionDatosCAE_Datoscae ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_Datoscae = value;
            SetDirty("Datoscae");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting here: the child is created on demand and isUltimoLote starts as
      /// false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosCAE_DatosCAE gxTv_SdtSDTMigracionDatosCAE_Datoscae=null ;
      protected bool gxTv_SdtSDTMigracionDatosCAE_Isultimolote ;
      #endregion
   }
}
