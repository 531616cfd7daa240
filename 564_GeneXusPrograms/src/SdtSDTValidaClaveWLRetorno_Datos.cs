/*
 * Holds a single boolean, isValida, as a serializable GeneXus user type that appears under the
 * Datos element of SDTValidaClaveWLRetorno. The setter stores the flag and calls SetDirty with the
 * name Isvalida. ToJSON always writes the flag under the key isValida.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidaClaveWLRetorno.Datos")]
   [XmlType(TypeName="SDTValidaClaveWLRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidaClaveWLRetorno_Datos : GxUserType
   {
      public SdtSDTValidaClaveWLRetorno_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidaClaveWLRetorno_Datos( IGxContext context )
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

      /// <summary>
      /// No null check is needed because a bool always has a value. An object whose flag was never
      /// set writes isValida as false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("isValida", gxTpr_Isvalida, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isValida" )]
      [XmlElement(ElementName="isValida"  )]
      public bool gxTpr_Isvalida
      {
         get {
            return gxTv_SdtSDTValidaClaveWLRetorno_Datos_Isvalida ;
         }
         set {
            gxTv_SdtSDTValidaClaveWLRetorno_Datos_Isvalida = value;
            SetDirty("Isvalida");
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
      /// <summary>
      /// Defaults to false, and initialize does not change it, so both constructors produce an
      /// object whose flag is false until the setter runs.
      /// </summary>
      protected bool gxTv_SdtSDTValidaClaveWLRetorno_Datos_Isvalida ;
      #endregion
   }
}
