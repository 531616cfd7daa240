using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDE.Encabezado")]
   [XmlType(TypeName="SDTEmissionPDE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDE_Encabezado : GxUserType
   {
      public SdtSDTEmissionPDE_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDE_Encabezado_Ck = "";
         gxTv_SdtSDTEmissionPDE_Encabezado_Mac = "";
      }

      public SdtSDTEmissionPDE_Encabezado( IGxContext context )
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
         AddObjectProperty("CK", gxTpr_Ck, false);
         AddObjectProperty("Mac", gxTpr_Mac, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("Ultimoloteoffline", gxTpr_Ultimoloteoffline, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Encabezado_Ck ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Encabezado_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="Mac" )]
      [XmlElement(ElementName="Mac"  )]
      public string gxTpr_Mac
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Encabezado_Mac ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Encabezado_Mac = value;
            SetDirty("Mac");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Encabezado_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="Ultimoloteoffline" )]
      [XmlElement(ElementName="Ultimoloteoffline"  )]
      public bool gxTpr_Ultimoloteoffline
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Encabezado_Ultimoloteoffline ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Encabezado_Ultimoloteoffline = value;
            SetDirty("Ultimoloteoffline");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDE_Encabezado_Ck = "";
         gxTv_SdtSDTEmissionPDE_Encabezado_Mac = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmissionPDE_Encabezado_Ck ;
      protected string gxTv_SdtSDTEmissionPDE_Encabezado_Mac ;
      protected long gxTv_SdtSDTEmissionPDE_Encabezado_Pdecodigo ;
      protected bool gxTv_SdtSDTEmissionPDE_Encabezado_Ultimoloteoffline ;
      #endregion
   }
}
