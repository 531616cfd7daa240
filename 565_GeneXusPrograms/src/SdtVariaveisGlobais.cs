using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="VariaveisGlobais")]
   [XmlType(TypeName="VariaveisGlobais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVariaveisGlobais : GxUserType
   {
      public SdtVariaveisGlobais( )
      {
         /* Constructor for serialization */
         gxTv_SdtVariaveisGlobais_Nomeusuariologado = "";
      }

      public SdtVariaveisGlobais( IGxContext context )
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
         AddObjectProperty("CodigoEmpresa", gxTpr_Codigoempresa, false);
         AddObjectProperty("Nomeusuariologado", gxTpr_Nomeusuariologado, false);
         AddObjectProperty("Usuariologado", gxTpr_Usuariologado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodigoEmpresa" )]
      [XmlElement(ElementName="CodigoEmpresa"  )]
      public long gxTpr_Codigoempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_Codigoempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Codigoempresa = value;
            SetDirty("Codigoempresa");
         }
      }

      [SoapElement(ElementName="Nomeusuariologado" )]
      [XmlElement(ElementName="Nomeusuariologado"  )]
      public string gxTpr_Nomeusuariologado
      {
         get {
            return gxTv_SdtVariaveisGlobais_Nomeusuariologado ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Nomeusuariologado = value;
            SetDirty("Nomeusuariologado");
         }
      }

      [SoapElement(ElementName="Usuariologado" )]
      [XmlElement(ElementName="Usuariologado"  )]
      public long gxTpr_Usuariologado
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usuariologado ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usuariologado = value;
            SetDirty("Usuariologado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtVariaveisGlobais_Nomeusuariologado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtVariaveisGlobais_Codigoempresa ;
      protected string gxTv_SdtVariaveisGlobais_Nomeusuariologado ;
      protected long gxTv_SdtVariaveisGlobais_Usuariologado ;
      #endregion
   }
}
