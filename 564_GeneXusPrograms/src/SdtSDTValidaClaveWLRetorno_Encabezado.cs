/*
 * Carries one string, ErrorDsc, as a serializable GeneXus user type that appears under the
 * Encabezado element of SDTValidaClaveWLRetorno. Both constructors start the string as empty
 * rather than null: the parameterless one does it directly and the context one through initialize.
 * ToJSON always writes the string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidaClaveWLRetorno.Encabezado")]
   [XmlType(TypeName="SDTValidaClaveWLRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidaClaveWLRetorno_Encabezado : GxUserType
   {
      public SdtSDTValidaClaveWLRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTValidaClaveWLRetorno_Encabezado_Errordsc = "";
      }

      public SdtSDTValidaClaveWLRetorno_Encabezado( IGxContext context )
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
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTValidaClaveWLRetorno_Encabezado_Errordsc ;
         }
         // Stores any value, null included, and passes Errordsc to SetDirty. Nothing here restores
         // the empty default after a null has been assigned.
         set {
            gxTv_SdtSDTValidaClaveWLRetorno_Encabezado_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs only from the context constructor and repeats the empty-string default set by the
      /// other constructor, so both paths start with ErrorDsc as an empty string.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTValidaClaveWLRetorno_Encabezado_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTValidaClaveWLRetorno_Encabezado_Errordsc ;
      #endregion
   }
}
