/*
 * Carries an EmpRuc string and a ModCFECod long as a GxUserType. XmlSerializer reads and writes
 * them through the attributes, and ToJSON writes them as JSON. Each setter stores the value in its
 * backing field and calls SetDirty with the property name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Modelo.CFE.Encabezado")]
   [XmlType(TypeName="SDT.Modelo.CFE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Modelo_CFE_Encabezado : GxUserType
   {
      public SdtSDT_Modelo_CFE_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Modelo_CFE_Encabezado_Empruc = "";
      }

      public SdtSDT_Modelo_CFE_Encabezado( IGxContext context )
      {
         this.context = context;
         // After this call only EmpRuc has been set, to empty. ModCFECod keeps the long default of
         // 0 under either constructor.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Creates the shared static table on first use. Nothing here fills it, so every lookup
         // returns null.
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
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // The code is passed as a long, so values beyond the int range reach the JSON output
         // unchanged.
         AddObjectProperty("ModCFECod", gxTpr_Modcfecod, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Encabezado_Empruc ;
         }
         set {
            // Setting the same value again still calls SetDirty, because the setter never compares
            // the old and new values.
            gxTv_SdtSDT_Modelo_CFE_Encabezado_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="ModCFECod" )]
      [XmlElement(ElementName="ModCFECod"  )]
      public long gxTpr_Modcfecod
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Encabezado_Modcfecod ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Encabezado_Modcfecod = value;
            SetDirty("Modcfecod");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Modelo_CFE_Encabezado_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Modelo_CFE_Encabezado_Empruc ;
      protected long gxTv_SdtSDT_Modelo_CFE_Encabezado_Modcfecod ;
      #endregion
   }
}
