using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem.SubDescItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem.SubDescItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem : GxUserType
   {
      public SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem( IGxContext context )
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
         return  ;
      }

      #endregion

      #region GeneXus properties
      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      #endregion
   }
}
