/*
 * Carries one entry of the Empresas list in SdtSDT_EmpParceiro_Parceiro: three strings and a bool.
 * Each property setter stores its value and passes the property's name to SetDirty. ToJSON writes
 * all four values under fixed keys whose spelling differs from the names given to SetDirty, for
 * example EmpRuc against Empruc. The strings become empty only through initialize, which runs from
 * the context constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.EmpParceiro.Parceiro.Empresas")]
   [XmlType(TypeName="SDT.EmpParceiro.Parceiro.Empresas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_EmpParceiro_Parceiro_Empresas : GxUserType
   {
      /// <summary>
      /// initialize is not called here, so the three strings stay null. When XML input lacks one of
      /// those elements, that property reads null, while isAtiva defaults to false.
      /// </summary>
      public SdtSDT_EmpParceiro_Parceiro_Empresas( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_EmpParceiro_Parceiro_Empresas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// As in the other records, this per-class static table is never filled here, so every lookup
      /// returns null.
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
      /// Every property is written in this fixed order, including empty strings and false.
      /// includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("isAtiva", gxTpr_Isativa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Empruc ;
         }
         set {
            gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Emprazsocial ;
         }
         set {
            gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      /// <summary>
      /// Because the field is a bool, an unset value reads false and cannot be told apart from an
      /// explicit false.
      /// </summary>
      [SoapElement(ElementName="isAtiva" )]
      [XmlElement(ElementName="isAtiva"  )]
      public bool gxTpr_Isativa
      {
         get {
            return gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Isativa ;
         }
         set {
            gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Isativa = value;
            SetDirty("Isativa");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the three strings empty values so that JSON and XML show an empty string rather than
      /// null. The bool keeps its language default of false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Empruc = "";
         gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Emprazsocial = "";
         gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Chaveparceiro = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Empruc ;
      protected string gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Emprazsocial ;
      protected string gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Chaveparceiro ;
      protected bool gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas_Isativa ;
      #endregion
   }
}
