/*
 * Holds the single Outros setting nested in SdtSDTFiltrosTelaWebServices, a short
 * Registrosporpaginagrids, for XML, SOAP and JSON. Its setter records the change with SetDirty,
 * and ToJSON passes the value on even while it is still 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosTelaWebServices.Outros")]
   [XmlType(TypeName="SDTFiltrosTelaWebServices.Outros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosTelaWebServices_Outros : GxUserType
   {
      public SdtSDTFiltrosTelaWebServices_Outros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosTelaWebServices_Outros( IGxContext context )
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
         AddObjectProperty("Registrosporpaginagrids", gxTpr_Registrosporpaginagrids, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Registrosporpaginagrids" )]
      [XmlElement(ElementName="Registrosporpaginagrids"  )]
      public short gxTpr_Registrosporpaginagrids
      {
         get {
            return gxTv_SdtSDTFiltrosTelaWebServices_Outros_Registrosporpaginagrids ;
         }
         set {
            gxTv_SdtSDTFiltrosTelaWebServices_Outros_Registrosporpaginagrids = value;
            SetDirty("Registrosporpaginagrids");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set, since the short already starts at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTFiltrosTelaWebServices_Outros_Registrosporpaginagrids ;
      #endregion
   }
}
