/*
 * Carries a result made of a text ErrorDsc and a short TipoLog, exchanged as XML/SOAP or JSON. The
 * context constructor runs initialize, while the parameterless one used by XmlSerializer presets
 * only ErrorDsc; in both cases TipoLog starts at 0. Setters call SetDirty with the property name,
 * and ToJSON always writes both values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoDGIContacto")]
   [XmlType(TypeName="SDTRetornoDGIContacto" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoDGIContacto : GxUserType
   {
      public SdtSDTRetornoDGIContacto( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoDGIContacto_Errordsc = "";
      }

      public SdtSDTRetornoDGIContacto( IGxContext context )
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
         // JSON keys keep the casing ErrorDsc and TipoLog, while SetDirty receives Errordsc and
         // Tipolog, so the two sets of names are not interchangeable.
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("TipoLog", gxTpr_Tipolog, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTRetornoDGIContacto_Errordsc ;
         }
         set {
            gxTv_SdtSDTRetornoDGIContacto_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// Holds -32768 through 32767. Because 0 is both the default and a value a caller may set, an
      /// unset TipoLog cannot be told apart from one set to 0.
      /// </summary>
      [SoapElement(ElementName="TipoLog" )]
      [XmlElement(ElementName="TipoLog"  )]
      public short gxTpr_Tipolog
      {
         get {
            return gxTv_SdtSDTRetornoDGIContacto_Tipolog ;
         }
         set {
            gxTv_SdtSDTRetornoDGIContacto_Tipolog = value;
            SetDirty("Tipolog");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRetornoDGIContacto_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoDGIContacto_Errordsc ;
      protected short gxTv_SdtSDTRetornoDGIContacto_Tipolog ;
      #endregion
   }
}
