/*
 * Wraps a single nested value of type SdtSDT_EmpParceiro_Parceiro for XML, SOAP and JSON. The
 * property getter creates that value on first read, and ToJSON emits it only once it exists, so
 * reading gxTpr_Parceiro changes what gets serialized.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.EmpParceiro")]
   [XmlType(TypeName="SDT.EmpParceiro" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_EmpParceiro : GxUserType
   {
      public SdtSDT_EmpParceiro( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_EmpParceiro( IGxContext context )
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
         // Adds no property while the field is null, which is the case for a fresh object whose
         // property was never read.
         if ( gxTv_SdtSDT_EmpParceiro_Parceiro != null )
         {
            AddObjectProperty("Parceiro", gxTv_SdtSDT_EmpParceiro_Parceiro, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Parceiro" )]
      [XmlElement(ElementName="Parceiro"  )]
      public SdtSDT_EmpParceiro_Parceiro gxTpr_Parceiro
      {
         get {
            // Creates the nested value with this object's context, which is unset after the
            // parameterless constructor, and does not call SetDirty. Assigning null later makes
            // the next read build a new one.
            if ( gxTv_SdtSDT_EmpParceiro_Parceiro == null )
            {
               gxTv_SdtSDT_EmpParceiro_Parceiro = new SdtSDT_EmpParceiro_Parceiro(context);
            }
            return gxTv_SdtSDT_EmpParceiro_Parceiro ;
         }
         set {
            gxTv_SdtSDT_EmpParceiro_Parceiro = value;
            SetDirty("Parceiro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, since the nested field starts null from its declaration.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDT_EmpParceiro_Parceiro gxTv_SdtSDT_EmpParceiro_Parceiro=null ;
      #endregion
   }
}
