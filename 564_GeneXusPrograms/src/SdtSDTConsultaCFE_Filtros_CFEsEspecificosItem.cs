/*
 * Holds one entry of the specific-documents filter list: an int number and a long reference
 * number, serializable to XML, SOAP and JSON. Setters store the value and then pass the field name
 * to SetDirty. The outer filter object keeps these entries in its CFEsEspecificos collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFE.Filtros.CFEsEspecificosItem")]
   [XmlType(TypeName="SDTConsultaCFE.Filtros.CFEsEspecificosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem : GxUserType
   {
      /// <summary>
      /// No fields are set, so both numbers start at 0, the same state initialize leaves.
      /// </summary>
      public SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled in this class, so JsonMap returns null for every name.
      /// </summary>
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
      /// Writes CFENro and then CFENumReferencia; includeState does not change the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenro ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      /// <summary>
      /// A long, unlike the int CFENro, so reference numbers above 2147483647 are kept without
      /// overflow.
      /// </summary>
      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: both fields are value types that default to 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenro ;
      protected long gxTv_SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem_Cfenumreferencia ;
      #endregion
   }
}
