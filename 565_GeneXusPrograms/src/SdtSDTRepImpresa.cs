using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRepImpresa")]
   [XmlType(TypeName="SDTRepImpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRepImpresa : GxUserType
   {
      public SdtSDTRepImpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRepImpresa_Filename = "";
         gxTv_SdtSDTRepImpresa_Tabela = "";
         gxTv_SdtSDTRepImpresa_Tempdiretorio = "";
      }

      public SdtSDTRepImpresa( IGxContext context )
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
         if ( gxTv_SdtSDTRepImpresa_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTRepImpresa_Empresa, false);
         }
         AddObjectProperty("FileName", gxTpr_Filename, false);
         if ( gxTv_SdtSDTRepImpresa_Sdtcfe001 != null )
         {
            AddObjectProperty("SDTCFE001", gxTv_SdtSDTRepImpresa_Sdtcfe001, false);
         }
         AddObjectProperty("Tabela", gxTpr_Tabela, false);
         AddObjectProperty("TempDiretorio", gxTpr_Tempdiretorio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTRepImpresa_Empresa gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTRepImpresa_Empresa == null )
            {
               gxTv_SdtSDTRepImpresa_Empresa = new SdtSDTRepImpresa_Empresa(context);
            }
            return gxTv_SdtSDTRepImpresa_Empresa ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="FileName" )]
      [XmlElement(ElementName="FileName"  )]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtSDTRepImpresa_Filename ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Filename = value;
            SetDirty("Filename");
         }
      }

      [SoapElement(ElementName="SDTCFE001" )]
      [XmlElement(ElementName="SDTCFE001"  )]
      public SdtSDTCFE001 gxTpr_Sdtcfe001
      {
         get {
            if ( gxTv_SdtSDTRepImpresa_Sdtcfe001 == null )
            {
               gxTv_SdtSDTRepImpresa_Sdtcfe001 = new SdtSDTCFE001(context);
            }
            return gxTv_SdtSDTRepImpresa_Sdtcfe001 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Sdtcfe001 = value;
            SetDirty("Sdtcfe001");
         }
      }

      [SoapElement(ElementName="Tabela" )]
      [XmlElement(ElementName="Tabela"  )]
      public string gxTpr_Tabela
      {
         get {
            return gxTv_SdtSDTRepImpresa_Tabela ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Tabela = value;
            SetDirty("Tabela");
         }
      }

      [SoapElement(ElementName="TempDiretorio" )]
      [XmlElement(ElementName="TempDiretorio"  )]
      public string gxTpr_Tempdiretorio
      {
         get {
            return gxTv_SdtSDTRepImpresa_Tempdiretorio ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Tempdiretorio = value;
            SetDirty("Tempdiretorio");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRepImpresa_Filename = "";
         gxTv_SdtSDTRepImpresa_Tabela = "";
         gxTv_SdtSDTRepImpresa_Tempdiretorio = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRepImpresa_Empresa gxTv_SdtSDTRepImpresa_Empresa=null ;
      protected string gxTv_SdtSDTRepImpresa_Filename ;
      protected SdtSDTCFE001 gxTv_SdtSDTRepImpresa_Sdtcfe001=null ;
      protected string gxTv_SdtSDTRepImpresa_Tabela ;
      protected string gxTv_SdtSDTRepImpresa_Tempdiretorio ;
      #endregion
   }
}
